using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using MelreBex.Common.Utility;

namespace MelreBex.Common.Resource
{
    /// <summary>
    /// Called when a scene has loaded: its name, whether it loaded, and the caller's arguments.
    /// </summary>
    public delegate void SceneDelegate(string sceneName, bool success, object[] args);

    /// <summary>
    /// Loads the game's scenes, each from its scene bundle, on the next frame.
    /// </summary>
    public class SceneResMgr : MonoBehaviourSingleton<SceneResMgr>
    {
        /// <summary>
        /// Loads the scene sceneName from the bundle bundleName.
        /// </summary>
        public void LoadScene(string bundleName, string sceneName)
        {
            MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAssetBundle(bundleName);
            StartCoroutine(Load(sceneName, null));
        }

        /// <summary>
        /// Loads the scene sceneName, then calls back.
        /// </summary>
        public void LoadScene(string sceneName, SceneDelegate callback)
        {
            StartCoroutine(Load(sceneName, callback));
        }

        private IEnumerator Load(string sceneName, SceneDelegate callback)
        {
            yield return SceneManager.LoadSceneAsync(sceneName);
            GameLog.LogCtrl.Info("scene " + sceneName + " loaded");
            if (callback != null)
            {
                callback(sceneName, true, null);
            }
        }
    }
}
