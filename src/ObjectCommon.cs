/*
 * Wraps Transform.Find so that screens look up children by a slash-separated path. When the parent
 * or the child is absent they get null, with an error logged unless logMissing is false. The
 * component getters and Instantiate build on that lookup, and SetObjLayer walks a hierarchy.
 */
using UnityEngine;

/// <summary>
/// Finding and making the children of a screen by path.
/// </summary>
public static class ObjectCommon
{
    public static GameObject GetChild(GameObject parent, string path, bool logMissing = true)
    {
        // A null parent is treated like a missing child instead of throwing.
        Transform child = parent == null ? null : parent.transform.Find(path);
        if (child == null)
        {
            if (logMissing)
            {
                GameLog.LogCtrl.Error("no child " + path + " under " + (parent == null ? "null" : parent.name));
            }
            return null;
        }
        return child.gameObject;
    }

    public static GameObject GetChild(Component parent, string path, bool logMissing = true)
    {
        return GetChild(parent == null ? null : parent.gameObject, path, logMissing);
    }

    public static T GetChildComponent<T>(GameObject parent, string path) where T : Component
    {
        GameObject child = GetChild(parent, path);
        // Returns null both when the child is missing and when it has no T.
        return child == null ? null : child.GetComponent<T>();
    }

    public static T GetChildComponent<T>(Component parent, string path) where T : Component
    {
        return GetChildComponent<T>(parent == null ? null : parent.gameObject, path);
    }

    /// <summary>
    /// The child's T, added when the child has none; null when there is no such child.
    /// </summary>
    public static T AddChildComponent<T>(GameObject parent, string path) where T : Component
    {
        GameObject child = GetChild(parent, path);
        if (child == null)
        {
            return null;
        }
        T component = child.GetComponent<T>();
        // An existing T is reused, so a second call adds no second component.
        return component != null ? component : child.AddComponent<T>();
    }

    public static UILabel GetChildUILabel(GameObject parent, string path)
    {
        return GetChildComponent<UILabel>(parent, path);
    }

    public static UIButton GetChildUIButton(GameObject parent, string path)
    {
        return GetChildComponent<UIButton>(parent, path);
    }

    public static UIGrid GetChildUIGrid(GameObject parent, string path)
    {
        return GetChildComponent<UIGrid>(parent, path);
    }

    public static UIScrollView GetChildUIScrollView(GameObject parent, string path)
    {
        return GetChildComponent<UIScrollView>(parent, path);
    }

    /// <summary>
    /// A shown copy of prefab's object under parent, at the parent's origin.
    /// </summary>
    public static T Instantiate<T>(T prefab, GameObject parent) where T : Component
    {
        if (prefab == null || parent == null)
        {
            return null;
        }
        // The copy is placed under parent, and its name is reset to the prefab's so that path
        // lookups by that name still match.
        GameObject go = (GameObject)Object.Instantiate(prefab.gameObject, parent.transform);
        go.name = prefab.gameObject.name;
        // Local position and scale are reset, and the copy is activated even when the prefab is an
        // inactive template.
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.SetActive(true);
        return go.GetComponent<T>();
    }

    public static void SetObjLayer(Transform root, int layer, bool recursive)
    {
        // Sets the root's layer, then, when recursive, each descendant's layer depth-first.
        root.gameObject.layer = layer;
        if (recursive)
        {
            foreach (Transform child in root)
            {
                SetObjLayer(child, layer, true);
            }
        }
    }
}
