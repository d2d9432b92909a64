/*
 * Searches the active scene's root objects for the one whose name equals the scene's name and
 * returns its transform; it returns null when the scene has no roots or none matches.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneUtils
{
    // 获取当前场景的 Unity GameObject Root
    public static Transform GetActiveSceneMainObj()
    {
        Scene curScene = SceneManager.GetActiveScene();
        GameObject[] sceneRoots = curScene.GetRootGameObjects();
        if (sceneRoots == null || sceneRoots.Length <= 0)
            return null;

        for (int i = 0; i < sceneRoots.Length; i++)
        {
            if (sceneRoots[i] != null && sceneRoots[i].name.Equals(curScene.name))
                return sceneRoots[i].transform;
        }
        return null;
    }
}
