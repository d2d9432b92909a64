// Stand-in for the Unity engine: MonoBehaviour with its message methods, coroutines and Invoke
// (see Object.cs). EngineLoop drives them frame by frame. Message methods (Awake, Start, Update,
// OnClick ...) are found by name through the whole class hierarchy, public or not; when several
// classes of the hierarchy declare one, only the most derived runs, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        private static readonly Dictionary<Tuple<Type, string, bool>, MethodInfo> s_Messages = new Dictionary<Tuple<Type, string, bool>, MethodInfo>();

        private bool m_Awake;
        private bool m_Started;
        private bool m_EnabledCalled;
        private readonly List<Coroutine> m_Coroutines = new List<Coroutine>();
        private readonly List<Invocation> m_Invokes = new List<Invocation>();

        private sealed class Invocation
        {
            public string Method;
            public float Time;
            public float RepeatRate;
        }

        /// <summary>
        /// Awake then OnEnable, once, when the object is active (not for prefab assets).
        /// </summary>
        internal void Awaken()
        {
            if (m_Awake || m_Destroyed || gameObject.IsAsset || !gameObject.activeInHierarchy)
            {
                return;
            }
            m_Awake = true;
            EngineLoop.Register(this);
            Message("Awake");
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
                Message("OnEnable");
            }
            else if (!on && m_EnabledCalled)
            {
                m_EnabledCalled = false;
                Message("OnDisable");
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
                Message("OnDisable");
            }
            if (m_Awake)
            {
                Message("OnDestroy");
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
            if (m_Destroyed)
            {
                return;
            }
            if (isActiveAndEnabled)
            {
                if (!m_Started)
                {
                    m_Started = true;
                    Message("Start");
                }
                Message("Update");
                StepCoroutines(false);
            }
            // As in Unity, Invoke goes on while the object is inactive or the behaviour disabled.
            foreach (Invocation invoke in m_Invokes.ToArray())
            {
                if (m_Destroyed)
                {
                    return;
                }
                if (invoke.Time > Time.time || !m_Invokes.Contains(invoke))
                {
                    continue;
                }
                if (invoke.RepeatRate > 0f)
                {
                    invoke.Time += invoke.RepeatRate;
                }
                else
                {
                    m_Invokes.Remove(invoke);
                }
                Message(invoke.Method);
            }
        }

        internal void LateTick()
        {
            if (!m_Destroyed && isActiveAndEnabled && m_Started)
            {
                Message("LateUpdate");
            }
        }

        /// <summary>
        /// Resumes the coroutines waiting for the end of the frame.
        /// </summary>
        internal void EndOfFrame()
        {
            if (!m_Destroyed && gameObject.activeInHierarchy)
            {
                StepCoroutines(true);
            }
        }

        private void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in m_Coroutines.ToArray())
            {
                if (!m_Destroyed && c.WaitsForEndOfFrame == endOfFrame)
                {
                    c.Step();
                }
            }
            m_Coroutines.RemoveAll(c => c.IsDone);
        }

        /// <summary>
        /// The message method called name on type or its base classes: the most derived one, with
        /// no parameter or (when argument is true) one parameter.
        /// </summary>
        internal static MethodInfo FindMessage(Type type, string name, bool argument)
        {
            Tuple<Type, string, bool> key = Tuple.Create(type, name, argument);
            MethodInfo found;
            if (s_Messages.TryGetValue(key, out found))
            {
                return found;
            }
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length == (argument ? 1 : 0))
                    {
                        found = m;
                        break;
                    }
                }
            }
            s_Messages[key] = found;
            return found;
        }

        /// <summary>
        /// Calls the message method name on this behaviour if it has one; a method returning an
        /// enumerator starts as a coroutine. Returns whether there was one.
        /// </summary>
        internal bool Message(string name)
        {
            return Call(FindMessage(GetType(), name, false), null);
        }

        /// <summary>
        /// Calls name with value when this behaviour has a one-parameter method of that name that
        /// takes it, else without it.
        /// </summary>
        internal bool Message(string name, object value)
        {
            MethodInfo m = FindMessage(GetType(), name, true);
            if (m != null)
            {
                Type p = m.GetParameters()[0].ParameterType;
                if (value == null ? !p.IsValueType || Nullable.GetUnderlyingType(p) != null : p.IsInstanceOfType(value))
                {
                    return Call(m, new object[] { value });
                }
            }
            return Call(FindMessage(GetType(), name, false), null);
        }

        private bool Call(MethodInfo m, object[] args)
        {
            if (m == null || m_Destroyed)
            {
                return false;
            }
            try
            {
                object result = m.Invoke(this, args);
                if (result is IEnumerator routine)
                {
                    StartCoroutine(routine);
                }
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
            return true;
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
            MethodInfo m = FindMessage(GetType(), methodName, false);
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
            m_Invokes.Add(new Invocation { Method = methodName, Time = Time.time + time });
        }

        /// <summary>
        /// Calls methodName after time seconds, then every repeatRate seconds until CancelInvoke.
        /// </summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            m_Invokes.Add(new Invocation { Method = methodName, Time = Time.time + time, RepeatRate = repeatRate });
        }

        public void CancelInvoke()
        {
            m_Invokes.Clear();
        }

        public void CancelInvoke(string methodName)
        {
            m_Invokes.RemoveAll(i => i.Method == methodName);
        }

        public bool IsInvoking(string methodName)
        {
            return m_Invokes.Exists(i => i.Method == methodName);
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
    /// done (null: next frame; WaitForSeconds: the game time; WaitForEndOfFrame: the end of the
    /// frame; a coroutine, an enumerator or an AsyncOperation: until it has finished).
    /// </summary>
    public sealed class Coroutine : YieldInstruction
    {
        private readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        private float m_ResumeAt;
        private object m_WaitFor;

        /// <summary>
        /// The routine yielded WaitForEndOfFrame: it resumes in the frame's end-of-frame pass.
        /// </summary>
        internal bool WaitsForEndOfFrame { get; private set; }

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
            WaitsForEndOfFrame = false;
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
                else if (current is WaitForEndOfFrame)
                {
                    WaitsForEndOfFrame = true;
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
