// Stand-in for the Unity player, the host that loads this fragment: it does the player's part
// and no more. It builds the scene root with the Game component, runs frames at a fixed step
// (Awake, OnEnable, Start, Update, coroutines, Invoke through the engine stand-in) until it is
// stopped or for --frames N, then quits.
using System;
using System.Threading;
using UnityEngine;

public static class Player
{
    public const float FrameTime = 1f / 30f;

    public static int Main(string[] args)
    {
        int frames = -1;
        for (int i = 0; i + 1 < args.Length; i++)
        {
            if (args[i] == "--frames")
            {
                frames = int.Parse(args[i + 1]);
            }
        }
        bool stop = false;
        Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop = true; };
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop = true;

        Run(frames, () => stop);
        return 0;
    }

    /// <summary>
    /// The scene the game starts in: the root MainGame with the Game component and, under it,
    /// UIRoot, where the screens go.
    /// </summary>
    public static Game BuildScene()
    {
        GameObject root = new GameObject("MainGame");
        new GameObject("UIRoot").transform.SetParent(root.transform);
        return root.AddComponent<Game>();
    }

    /// <summary>
    /// Runs the game for frames frames (forever when negative) or until stopped says so.
    /// </summary>
    public static void Run(int frames, Func<bool> stopped)
    {
        BuildScene();
        for (int frame = 0; frames < 0 || frame < frames; frame++)
        {
            if (stopped())
            {
                break;
            }
            EngineLoop.Step(FrameTime);
            Thread.Sleep(TimeSpan.FromSeconds(FrameTime));
        }
        Application.Quit();
    }
}
