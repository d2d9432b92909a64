// Stand-in for the Unity engine: GameObject, Component, Behaviour, Transform (see Object.cs).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_All = new List<GameObject>();

        private readonly List<Component> m_Components = new List<Component>();
        private bool m_ActiveSelf = true;

        /// <summary>
        /// The object's layer (see LayerMask for the names).
        /// </summary>
        public int layer { get; set; }

        public string tag { get; set; } = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, false)
        {
        }

        /// <param name="asset">a prefab asset: outside the scene, its behaviours never run</param>
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            IsAsset = asset;
            transform = new Transform();
            transform.Attach(this);
            m_Components.Add(transform);
            if (!asset)
            {
                s_All.Add(this);
            }
        }

        internal bool IsAsset { get; private set; }

        internal bool m_KeepOnLoad;

        public Transform transform { get; private set; }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return m_ActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get { return m_ActiveSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// Activating wakes the behaviours not yet awake and enables the others (OnEnable);
        /// deactivating disables them (OnDisable), in this object and its children.
        /// </summary>
        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value)
            {
                return;
            }
            m_ActiveSelf = value;
            RefreshBehaviours();
        }

        /// <summary>
        /// Sets activeSelf without running any behaviour (for a copy not yet woken).
        /// </summary>
        internal void SetActiveQuiet(bool value)
        {
            m_ActiveSelf = value;
        }

        internal void RefreshBehaviours()
        {
            foreach (MonoBehaviour b in GetComponentsInChildren<MonoBehaviour>(true))
            {
                b.RefreshEnabled();
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Adds a component (and first the components its RequireComponent attributes name, when
        /// missing); a behaviour gets Awake and OnEnable at once when the object is active.
        /// </summary>
        public Component AddComponent(Type type)
        {
            int first = m_Components.Count;
            Component c = AddComponentAsleep(type);
            foreach (Component added in m_Components.GetRange(first, m_Components.Count - first))
            {
                if (added is MonoBehaviour b)
                {
                    b.Awaken();
                }
            }
            return c;
        }

        /// <summary>
        /// Adds a component without waking it (Instantiate wakes the whole copy once it is built).
        /// </summary>
        internal Component AddComponentAsleep(Type type)
        {
            foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (GetComponent(require.m_Type0) == null)
                {
                    AddComponentAsleep(require.m_Type0);
                }
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.Attach(this);
            m_Components.Add(c);
            return c;
        }

        /// <summary>
        /// Calls the method methodName on every MonoBehaviour of this object that has one.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour b in GetComponents<MonoBehaviour>())
            {
                b.Message(methodName);
            }
        }

        /// <summary>
        /// Calls the method methodName on every MonoBehaviour of this object that has one, with value
        /// when it takes one parameter of a type value fits, else without it.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour b in GetComponents<MonoBehaviour>())
            {
                b.Message(methodName, value);
            }
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_Components)
            {
                if (c is T t)
                {
                    return t;
                }
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            return m_Components.Find(c => type.IsInstanceOfType(c));
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in m_Components)
            {
                if (c is T t)
                {
                    list.Add(t);
                }
            }
            return list.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            T[] all = GetComponentsInChildren<T>(false);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> list = new List<T>();
            Collect(this, list, includeInactive);
            return list.ToArray();
        }

        private static void Collect<T>(GameObject go, List<T> list, bool includeInactive)
        {
            if (!includeInactive && !go.activeInHierarchy)
            {
                return;
            }
            list.AddRange(go.GetComponents<T>());
            foreach (Transform child in go.transform)
            {
                Collect(child.gameObject, list, includeInactive);
            }
        }

        /// <summary>
        /// Finds an active object by name, or by a path from a root ("MainGame/UIRoot").
        /// </summary>
        public static GameObject Find(string name)
        {
            string[] parts = name.TrimStart('/').Split('/');
            foreach (GameObject go in s_All.ToArray())
            {
                if (go.transform.parent == null && go.name == parts[0] && go.activeInHierarchy)
                {
                    Transform found = parts.Length == 1 ? go.transform : go.transform.Find(string.Join("/", parts, 1, parts.Length - 1));
                    if (found != null)
                    {
                        return found.gameObject;
                    }
                }
            }
            if (parts.Length == 1)
            {
                return s_All.Find(go => go.name == name && go.activeInHierarchy);
            }
            return null;
        }

        internal List<Component> Components
        {
            get { return m_Components; }
        }

        internal void RemoveComponent(Component c)
        {
            if (c is MonoBehaviour b)
            {
                b.Kill();
            }
            c.m_Destroyed = true;
            m_Components.Remove(c);
        }

        internal void DestroyNow()
        {
            if (m_Destroyed)
            {
                return;
            }
            foreach (Transform child in transform)
            {
                child.gameObject.DestroyNow();
            }
            foreach (Component c in m_Components.ToArray())
            {
                RemoveComponent(c);
            }
            transform.SetParent(null);
            m_Destroyed = true;
            s_All.Remove(this);
        }
    }

    public class Component : Object
    {
        private GameObject m_GameObject;

        internal void Attach(GameObject go)
        {
            m_GameObject = go;
        }

        public GameObject gameObject
        {
            get { return m_GameObject; }
        }

        public Transform transform
        {
            get { return m_GameObject.transform; }
        }

        public string tag
        {
            get { return m_GameObject.tag; }
            set { m_GameObject.tag = value; }
        }

        public T GetComponent<T>()
        {
            return m_GameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return m_GameObject.GetComponentInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return m_GameObject.GetComponentsInChildren<T>(includeInactive);
        }

        public void SendMessage(string methodName)
        {
            m_GameObject.SendMessage(methodName);
        }
    }

    public class Behaviour : Component
    {
        [SerializeField]
        private bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                m_Enabled = value;
                if (this is MonoBehaviour b)
                {
                    b.RefreshEnabled();
                }
            }
        }

        public bool isActiveAndEnabled
        {
            get { return m_Enabled && gameObject.activeInHierarchy; }
        }
    }

    public class Transform : Component, IEnumerable<Transform>
    {
        private Transform m_Parent;
        private readonly List<Transform> m_Children = new List<Transform>();

        /// <summary>
        /// Offsets from the parent; world values add the parents' positions (their rotation and
        /// scale are not applied).
        /// </summary>
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Quaternion localRotation = Quaternion.identity;

        public Vector3 position
        {
            get { return m_Parent == null ? localPosition : m_Parent.position + localPosition; }
            set { localPosition = m_Parent == null ? value : value - m_Parent.position; }
        }

        public Quaternion rotation
        {
            get { return localRotation; }
            set { localRotation = value; }
        }

        public Vector3 eulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        /// <summary>
        /// The +z axis from the Euler angles (pitch x, yaw y); setting it turns the object to
        /// face that way with no roll.
        /// </summary>
        public Vector3 forward
        {
            get
            {
                Vector3 euler = eulerAngles;
                float pitch = euler.x * Mathf.Deg2Rad;
                float yaw = euler.y * Mathf.Deg2Rad;
                return new Vector3(Mathf.Sin(yaw) * Mathf.Cos(pitch), -Mathf.Sin(pitch), Mathf.Cos(yaw) * Mathf.Cos(pitch));
            }
            set
            {
                if (value.sqrMagnitude < 1E-10f)
                {
                    return;
                }
                Vector3 v = value.normalized;
                eulerAngles = new Vector3(-(float)Math.Asin(v.y) * Mathf.Rad2Deg, Mathf.Atan2(v.x, v.z) * Mathf.Rad2Deg, 0f);
            }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        public Transform parent
        {
            get { return m_Parent; }
            set { SetParent(value); }
        }

        /// <summary>
        /// Moving under a parent of another activity enables or disables the object's behaviours.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            bool wasActive = gameObject.activeInHierarchy;
            if (m_Parent != null)
            {
                m_Parent.m_Children.Remove(this);
            }
            m_Parent = newParent;
            if (newParent != null)
            {
                newParent.m_Children.Add(this);
            }
            if (gameObject.activeInHierarchy != wasActive)
            {
                gameObject.RefreshBehaviours();
            }
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            SetParent(newParent);
        }

        /// <summary>
        /// A world point in this transform's space (only positions apply, as in position).
        /// </summary>
        public Vector3 InverseTransformPoint(Vector3 position)
        {
            return position - this.position;
        }

        public int childCount
        {
            get { return m_Children.Count; }
        }

        public Transform GetChild(int index)
        {
            return m_Children[index];
        }

        public Transform root
        {
            get { return m_Parent == null ? this : m_Parent.root; }
        }

        /// <summary>
        /// Finds a descendant by a path of child names ("a/b").
        /// </summary>
        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/'))
            {
                current = current.m_Children.Find(c => c.name == part);
                if (current == null)
                {
                    return null;
                }
            }
            return current;
        }

        public IEnumerator<Transform> GetEnumerator()
        {
            return new List<Transform>(m_Children).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
