// Stand-in for the Unity engine: UnityEngine.SceneManagement (see Object.cs). Scenes are not
// written: loading a scene by name makes an empty scene of that name active, destroying the root
// objects that were not kept with DontDestroyOnLoad.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal string m_Name;

        public string name
        {
            get { return m_Name ?? string.Empty; }
        }

        /// <summary>
        /// The live objects with no parent.
        /// </summary>
        public GameObject[] GetRootGameObjects()
        {
            List<GameObject> roots = new List<GameObject>();
            foreach (GameObject go in GameObject.s_All)
            {
                if (go.transform.parent == null)
                {
                    roots.Add(go);
                }
            }
            return roots.ToArray();
        }
    }

    public static class SceneManager
    {
        private static string s_Active = string.Empty;

        public static Scene GetActiveScene()
        {
            return new Scene { m_Name = s_Active };
        }

        public static void LoadScene(string sceneName)
        {
            foreach (GameObject go in GameObject.s_All.ToArray())
            {
                if (go.transform.parent == null && !go.m_KeepOnLoad)
                {
                    Object.Destroy(go);
                }
            }
            s_Active = sceneName;
        }

        /// <summary>
        /// Loads the scene on the next frame; the operation is done then.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation operation = new AsyncOperation();
            EngineLoop.After(0f, () =>
            {
                LoadScene(sceneName);
                operation.isDone = true;
            });
            return operation;
        }
    }
}
