// Stand-in for the Unity player, the host that loads this fragment: it does the player's part
// and no more. It builds the scene root with the Game component, runs frames at a fixed step
// (Awake, OnEnable, Start, Update, coroutines, Invoke through the engine stand-in) until it is
// stopped or for --frames N, then quits. With --click NAME it clicks, once, the first widget named
// NAME as soon as one is shown, as a player's tap would (the role screen's btnEnter, say).
using System;
using System.Threading;
using UnityEngine;

public static class Player
{
    public const float FrameTime = 1f / 30f;

    public static int Main(string[] args)
    {
        int frames = -1;
        string click = null;
        for (int i = 0; i + 1 < args.Length; i++)
        {
            if (args[i] == "--frames")
            {
                frames = int.Parse(args[i + 1]);
            }
            if (args[i] == "--click")
            {
                click = args[i + 1];
            }
        }
        bool stop = false;
        Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop = true; };
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop = true;

        Run(frames, () => stop, click);
        return 0;
    }

    /// <summary>
    /// The scene the game starts in: the root MainGame with the Game component and, under it,
    /// the main camera (with the game's TPCamera) and UIRoot, where the screens go, with the UI
    /// camera.
    /// </summary>
    public static Game BuildScene()
    {
        GameObject root = new GameObject("MainGame");
        GameObject camera = new GameObject("MainCamera");
        camera.tag = "MainCamera";
        camera.transform.SetParent(root.transform);
        camera.AddComponent<Camera>();
        camera.AddComponent<TPCamera>();
        GameObject uiRoot = new GameObject("UIRoot");
        uiRoot.transform.SetParent(root.transform);
        GameObject uiCamera = new GameObject("Camera");
        uiCamera.transform.SetParent(uiRoot.transform);
        uiCamera.AddComponent<UICamera>();
        return root.AddComponent<Game>();
    }

    /// <summary>
    /// Runs the game for frames frames (forever when negative) or until stopped says so; clicks
    /// the widget named click once it is shown.
    /// </summary>
    public static void Run(int frames, Func<bool> stopped, string click = null)
    {
        BuildScene();
        for (int frame = 0; frames < 0 || frame < frames; frame++)
        {
            if (stopped())
            {
                break;
            }
            EngineLoop.Step(FrameTime);
            GameObject widget = click == null ? null : GameObject.Find(click);
            if (widget != null)
            {
                Debug.Log("Player: click " + click);
                UICamera.Notify(widget, "OnClick", null);
                click = null;
            }
            Thread.Sleep(TimeSpan.FromSeconds(FrameTime));
        }
        Application.Quit();
    }
}
