// Stand-in for the Unity engine: UnityEngine.SceneManagement (see Object.cs). There is one scene,
// never saved (so its name is empty), holding every object made outside the asset bundles.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name
        {
            get { return string.Empty; }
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
        public static Scene GetActiveScene()
        {
            return new Scene();
        }
    }
}
