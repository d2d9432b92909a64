// Stand-in for the Unity engine's player loop (not a Unity API): the host calls Step once a frame,
// which advances Time, runs Start/Update/coroutines/Invoke/LateUpdate and then the coroutines
// waiting for the end of the frame on every live MonoBehaviour, and delivers log messages raised
// on other threads, as the engine does on its main thread.
using System;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    public static class EngineLoop
    {
        private static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        private static readonly List<KeyValuePair<float, Action>> s_Timers = new List<KeyValuePair<float, Action>>();
        private static int s_MainThread;

        internal static bool IsMainThread
        {
            get { return s_MainThread == 0 || s_MainThread == Thread.CurrentThread.ManagedThreadId; }
        }

        internal static void Register(MonoBehaviour b)
        {
            s_Behaviours.Add(b);
        }

        internal static void Unregister(MonoBehaviour b)
        {
            s_Behaviours.Remove(b);
        }

        internal static void After(float seconds, Action action)
        {
            s_Timers.Add(new KeyValuePair<float, Action>(Time.time + seconds, action));
        }

        /// <summary>
        /// Runs one frame of deltaTime seconds on the calling thread, which becomes the main thread.
        /// </summary>
        public static void Step(float deltaTime)
        {
            s_MainThread = Thread.CurrentThread.ManagedThreadId;
            Time.Advance(deltaTime);
            Debug.FlushPending();
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
            {
                b.Tick();
            }
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
            {
                b.LateTick();
            }
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
            {
                b.EndOfFrame();
            }
            for (int i = 0; i < s_Timers.Count; i++)
            {
                if (s_Timers[i].Key <= Time.time)
                {
                    Action action = s_Timers[i].Value;
                    s_Timers.RemoveAt(i--);
                    action();
                }
            }
        }

        /// <summary>
        /// Destroys every object, as the engine does when the player quits.
        /// </summary>
        public static void Quit()
        {
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
            {
                b.Message("OnApplicationQuit");
            }
            foreach (GameObject go in GameObject.s_All.ToArray())
            {
                if (go.transform.parent == null)
                {
                    Object.Destroy(go);
                }
            }
            s_Timers.Clear();
            s_MainThread = 0;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        private static readonly System.Diagnostics.Stopwatch s_Clock = System.Diagnostics.Stopwatch.StartNew();

        public static float realtimeSinceStartup
        {
            get { return (float)s_Clock.Elapsed.TotalSeconds; }
        }

        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            unscaledTime += dt;
            deltaTime = dt * timeScale;
            time += deltaTime;
            frameCount++;
        }
    }
}
