using UnityEngine;

namespace MelreBex.Common.Utility
{
    /// <summary>
    /// A component of which the game keeps one: made on first use on its own object, which
    /// survives scene loads, then OnInit runs.
    /// </summary>
    public abstract class MonoBehaviourSingleton<T> : MonoBehaviour where T : MonoBehaviourSingleton<T>
    {
        private static T s_Instance;

        public static T Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    GameObject go = new GameObject(typeof(T).Name);
                    DontDestroyOnLoad(go);
                    s_Instance = go.AddComponent<T>();
                    s_Instance.OnInit();
                }
                return s_Instance;
            }
        }

        public static T GetInstance()
        {
            return Instance;
        }

        public virtual void OnInit()
        {
        }
    }
}
