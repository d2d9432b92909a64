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

    /// <summary>
    /// One frame; the singletons' update is made here when no running Game makes it.
    /// </summary>
    public static void Step()
    {
        EngineLoop.Step(1f / 30f);
        if (Game.Instance == null || !Game.Instance.isActiveAndEnabled)
        {
            SingletonManager.On_Update(Time.deltaTime);
            SingletonManager.On_LateUpdate(Time.deltaTime);
        }
    }

    /// <summary>
    /// Steps frames until done is true, for at most ten seconds.
    /// </summary>
    public static void Until(Func<bool> done)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(10);
        while (!done())
        {
            Assert.True(DateTime.UtcNow < end, "timed out");
            Step();
            Thread.Sleep(5);
        }
    }

    /// <summary>
    /// The Player's scene with its Game component disabled, so that the game's flow does not
    /// start while what reads Game.Instance sees the given language.
    /// </summary>
    public static Game UseGame(EnumLanguageType language)
    {
        if (Game.Instance == null)
        {
            Player.BuildScene().enabled = false;
        }
        Game.Instance.languageType = language;
        return Game.Instance;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
    }
}
