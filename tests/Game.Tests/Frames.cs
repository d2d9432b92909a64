using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs frames as the Player does for Game: the engine loop, then the singletons' update that
/// Game.Update makes; and collects what is logged meanwhile.
/// </summary>
public sealed class Frames : IDisposable
{
    public readonly List<string> Log = new List<string>();

    public Frames()
    {
        Application.logMessageReceived += OnLog;
    }

    private void OnLog(string condition, string stackTrace, LogType type)
    {
        lock (Log)
        {
            Log.Add(condition);
        }
    }

    public bool Logged(string part)
    {
        lock (Log)
        {
            return Log.Exists(line => line.Contains(part));
        }
    }

    public static void Step()
    {
        EngineLoop.Step(1f / 30f);
        SingletonManager.On_Update(Time.deltaTime);
    }

    /// <summary>
    /// Steps frames until done is true, for at most five seconds.
    /// </summary>
    public static void Until(Func<bool> done)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(5);
        while (!done())
        {
            Assert.True(DateTime.UtcNow < end, "timed out");
            Step();
            Thread.Sleep(5);
        }
    }

    /// <summary>
    /// A Game component that is not running (its object is inactive), so that what reads
    /// Game.Instance sees the given language.
    /// </summary>
    public static Game UseGame(EnumLanguageType language)
    {
        if (Game.Instance == null)
        {
            GameObject go = new GameObject("MainGame");
            go.SetActive(false);
            Game.Instance = go.AddComponent<Game>();
        }
        Game.Instance.languageType = language;
        return Game.Instance;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
    }
}
