// Stand-in for the Unity engine: MonoBehaviour with its message methods, coroutines and Invoke
// (see Object.cs). EngineLoop drives them frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        private bool m_Awake;
        private bool m_Started;
        private bool m_EnabledCalled;
        private readonly List<Coroutine> m_Coroutines = new List<Coroutine>();
        private readonly List<KeyValuePair<string, float>> m_Invokes = new List<KeyValuePair<string, float>>();

        internal void Awaken()
        {
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            m_Awake = true;
            SendMessage("Awake");
            EngineLoop.Register(this);
            RefreshEnabled();
        }

        internal void RefreshEnabled()
        {
            if (m_Destroyed)
            {
                return;
            }
            if (!m_Awake)
            {
                Awaken();
                return;
            }
            bool on = isActiveAndEnabled;
            if (on && !m_EnabledCalled)
            {
                m_EnabledCalled = true;
                SendMessage("OnEnable");
            }
            else if (!on && m_EnabledCalled)
            {
                m_EnabledCalled = false;
                SendMessage("OnDisable");
                if (!gameObject.activeInHierarchy)
                {
                    StopAllCoroutines();
                }
            }
        }

        internal void Kill()
        {
            if (m_EnabledCalled)
            {
                m_EnabledCalled = false;
                SendMessage("OnDisable");
            }
            if (m_Awake)
            {
                SendMessage("OnDestroy");
            }
            StopAllCoroutines();
            m_Invokes.Clear();
            EngineLoop.Unregister(this);
        }

        /// <summary>
        /// One frame of this behaviour: Start the first time, then Update, coroutines and Invoke.
        /// </summary>
        internal void Tick()
        {
            if (m_Destroyed || !isActiveAndEnabled)
            {
                return;
            }
            if (!m_Started)
            {
                m_Started = true;
                SendMessage("Start");
            }
            SendMessage("Update");
            foreach (Coroutine c in m_Coroutines.ToArray())
            {
                if (!m_Destroyed)
                {
                    c.Step();
                }
            }
            m_Coroutines.RemoveAll(c => c.IsDone);
            for (int i = 0; i < m_Invokes.Count; i++)
            {
                if (m_Invokes[i].Value <= Time.time)
                {
                    string method = m_Invokes[i].Key;
                    m_Invokes.RemoveAt(i--);
                    SendMessage(method);
                }
            }
        }

        internal void LateTick()
        {
            if (!m_Destroyed && isActiveAndEnabled && m_Started)
            {
                SendMessage("LateUpdate");
            }
        }

        public void SendMessage(string methodName)
        {
            MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m == null)
            {
                return;
            }
            try
            {
                object result = m.Invoke(this, null);
                if (result is IEnumerator routine)
                {
                    StartCoroutine(routine);
                }
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine(routine);
            m_Coroutines.Add(c);
            c.Step();
            return c;
        }

        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return StartCoroutine((IEnumerator)m.Invoke(this, null));
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null)
            {
                routine.Stop();
            }
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine c in m_Coroutines)
            {
                if (c.Routine == routine)
                {
                    c.Stop();
                }
            }
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in m_Coroutines)
            {
                c.Stop();
            }
            m_Coroutines.Clear();
        }

        public void Invoke(string methodName, float time)
        {
            m_Invokes.Add(new KeyValuePair<string, float>(methodName, Time.time + time));
        }

        public void CancelInvoke()
        {
            m_Invokes.Clear();
        }

        public void CancelInvoke(string methodName)
        {
            m_Invokes.RemoveAll(i => i.Key == methodName);
        }

        public bool IsInvoking(string methodName)
        {
            return m_Invokes.Exists(i => i.Key == methodName);
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds)
        {
            m_Seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return keepWaiting;
        }

        public void Reset()
        {
        }
    }

    /// <summary>
    /// A running coroutine: a stack of enumerators, resumed once a frame until what it yielded is
    /// done (null: next frame; WaitForSeconds: the game time; a coroutine, an enumerator or an
    /// AsyncOperation: until it has finished).
    /// </summary>
    public sealed class Coroutine : YieldInstruction
    {
        private readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        private float m_ResumeAt;
        private object m_WaitFor;

        internal Coroutine(IEnumerator routine)
        {
            Routine = routine;
            m_Stack.Push(routine);
        }

        internal IEnumerator Routine { get; private set; }

        internal bool IsDone
        {
            get { return m_Stack.Count == 0; }
        }

        internal void Stop()
        {
            m_Stack.Clear();
        }

        internal void Step()
        {
            if (IsDone || Time.time < m_ResumeAt)
            {
                return;
            }
            if (m_WaitFor is Coroutine c && !c.IsDone || m_WaitFor is AsyncOperation op && !op.isDone)
            {
                return;
            }
            m_WaitFor = null;
            while (m_Stack.Count > 0)
            {
                IEnumerator top = m_Stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    m_Stack.Clear();
                    return;
                }
                if (!more)
                {
                    m_Stack.Pop();
                    continue;
                }
                object current = top.Current;
                if (current is WaitForSeconds w)
                {
                    m_ResumeAt = Time.time + w.m_Seconds;
                }
                else if (current is IEnumerator nested)
                {
                    m_Stack.Push(nested);
                    continue;
                }
                else if (current is Coroutine || current is AsyncOperation)
                {
                    m_WaitFor = current;
                }
                return;
            }
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        public virtual bool isDone { get; internal set; }

        public float progress
        {
            get { return isDone ? 1f : 0f; }
        }
    }
}
