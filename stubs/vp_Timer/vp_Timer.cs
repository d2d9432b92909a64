// Stand-in for the vp_Timer plug-in (Opsive UFPS timer utility) and its unscaled-time copy
// vp_Timer_UnScaleTime: In schedules a callback after a delay, optionally repeated at an
// interval, Cancel removes it. A hidden component runs the due callbacks each frame.
using System.Collections.Generic;
using UnityEngine;

public class vp_Timer : MonoBehaviour
{
    public delegate void ArgCallback(object p0);
    public delegate void Callback(float p0);
    public delegate void FinalCallback();

    private class Entry
    {
        public Callback Callback;
        public float Due;
        public int Iterations;
        public float Interval;
    }

    private static vp_Timer s_Runner;
    private static readonly List<Entry> s_Entries = new List<Entry>();

    public static void In(float delay, Callback callback)
    {
        In(delay, callback, 1, 0f);
    }

    /// <summary>
    /// Calls callback after delay seconds, then again every interval until it ran iterations
    /// times.
    /// </summary>
    public static void In(float delay, Callback callback, int iterations, float interval)
    {
        if (s_Runner == null)
        {
            GameObject go = new GameObject("Timers");
            DontDestroyOnLoad(go);
            s_Runner = go.AddComponent<vp_Timer>();
        }
        s_Entries.Add(new Entry { Callback = callback, Due = Time.time + delay, Iterations = iterations, Interval = interval });
    }

    public static void Cancel(Callback callback)
    {
        s_Entries.RemoveAll(e => e.Callback == callback);
    }

    private void Update()
    {
        foreach (Entry entry in s_Entries.ToArray())
        {
            if (entry.Due > Time.time || !s_Entries.Contains(entry))
            {
                continue;
            }
            if (--entry.Iterations <= 0)
            {
                s_Entries.Remove(entry);
            }
            entry.Due = Time.time + entry.Interval;
            entry.Callback(Time.deltaTime);
        }
    }
}
