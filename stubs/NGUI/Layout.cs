// Stand-in for NGUI, Tasharen Entertainment's UI kit (global namespace, as the game names it): the
// layout helpers (grid, table, scroll view), NGUITools and NGUIMath. Layout is real: grids and
// tables move their children as the kit does, and bounds come from the widgets' rectangles.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lays its children out in cells of cellWidth x cellHeight from its origin, along x (or y), a new
/// line every maxPerLine children when it is above 0; inactive children take no cell when
/// hideInactive. It does so at Start, on Reposition, and in the Update after repositionNow is set.
/// </summary>
public class UIGrid : MonoBehaviour
{
    public delegate void OnReposition();

    public enum Arrangement
    {
        Horizontal,
        Vertical,
    }

    public Arrangement arrangement = Arrangement.Horizontal;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool hideInactive = true;
    public bool repositionNow;

    /// <summary>
    /// The children that take a cell, in order.
    /// </summary>
    public List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        foreach (Transform child in transform)
        {
            if (!hideInactive || child.gameObject.activeSelf)
            {
                list.Add(child);
            }
        }
        return list;
    }

    public void Reposition()
    {
        repositionNow = false;
        List<Transform> children = GetChildList();
        for (int i = 0; i < children.Count; i++)
        {
            int line = maxPerLine > 0 ? i / maxPerLine : 0;
            int place = maxPerLine > 0 ? i % maxPerLine : i;
            float x = arrangement == Arrangement.Horizontal ? place * cellWidth : line * cellWidth;
            float y = arrangement == Arrangement.Horizontal ? -line * cellHeight : -place * cellHeight;
            children[i].localPosition = new Vector3(x, y, children[i].localPosition.z);
        }
    }

    /// <summary>
    /// Destroys all the children.
    /// </summary>
    public void Clear()
    {
        NGUITools.DestroyChildren(transform);
    }

    private void Start()
    {
        Reposition();
    }

    private void Update()
    {
        if (repositionNow)
        {
            Reposition();
        }
    }
}

/// <summary>
/// Lays its children out by their widget bounds in rows of columns cells (one row when columns is
/// 0), each column as wide as its widest child and each row as high as its highest, padding around
/// every cell, from its origin rightwards and down; inactive children are left out when
/// hideInactive. It does so at Start, on Reposition, and in the Update after repositionNow is set.
/// </summary>
public class UITable : MonoBehaviour
{
    public delegate void OnReposition();

    public int columns;
    public Vector2 padding = Vector2.zero;
    public bool hideInactive = true;
    public bool repositionNow;

    public void Reposition()
    {
        repositionNow = false;
        List<Transform> children = new List<Transform>();
        foreach (Transform child in transform)
        {
            if (!hideInactive || child.gameObject.activeSelf)
            {
                children.Add(child);
            }
        }
        int perRow = columns > 0 ? columns : System.Math.Max(children.Count, 1);
        Bounds[] bounds = new Bounds[children.Count];
        float[] widths = new float[perRow];
        float[] heights = new float[(children.Count + perRow - 1) / perRow];
        for (int i = 0; i < children.Count; i++)
        {
            bounds[i] = NGUIMath.CalculateRelativeWidgetBounds(children[i]);
            widths[i % perRow] = Mathf.Max(widths[i % perRow], bounds[i].size.x);
            heights[i / perRow] = Mathf.Max(heights[i / perRow], bounds[i].size.y);
        }
        for (int i = 0; i < children.Count; i++)
        {
            float left = padding.x;
            for (int c = 0; c < i % perRow; c++)
            {
                left += widths[c] + padding.x * 2f;
            }
            float top = padding.y;
            for (int r = 0; r < i / perRow; r++)
            {
                top += heights[r] + padding.y * 2f;
            }
            Vector3 position = children[i].localPosition;
            children[i].localPosition = new Vector3(left - bounds[i].min.x, -top - bounds[i].max.y, position.z);
        }
    }

    private void Start()
    {
        Reposition();
    }

    private void Update()
    {
        if (repositionNow)
        {
            Reposition();
        }
    }
}

/// <summary>
/// A panel whose content can be dragged. Nothing is dragged here, so the content always sits at
/// its start.
/// </summary>
[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
    public enum Movement { }
    public delegate void OnDragNotification();

    /// <summary>
    /// Scrolls back to the start: the content is there already.
    /// </summary>
    public void ResetPosition()
    {
    }
}

public static class NGUITools
{
    /// <summary>
    /// A copy of prefab made under parent (before it wakes), at the parent's origin with no
    /// rotation and scale 1, on the parent's layer.
    /// </summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(prefab, parent == null ? null : parent.transform);
        if (go != null && parent != null)
        {
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>
    /// go's T, added when it has none.
    /// </summary>
    public static T AddMissingComponent<T>(GameObject go) where T : Component
    {
        T component = go.GetComponent<T>();
        return component != null ? component : go.AddComponent<T>();
    }

    /// <summary>
    /// Destroys every child of t (at once: t has no children afterwards).
    /// </summary>
    public static void DestroyChildren(Transform t)
    {
        foreach (Transform child in t)
        {
            Object.Destroy(child.gameObject);
        }
    }
}

public static class NGUIMath
{
    /// <summary>
    /// The box holding the rectangles of the enabled widgets on t and its active children, in
    /// t's space (positions and scales apply); an empty box at t's origin when there are none.
    /// </summary>
    public static Bounds CalculateRelativeWidgetBounds(Transform t)
    {
        bool any = false;
        Bounds bounds = new Bounds(Vector3.zero, Vector3.zero);
        foreach (UIWidget w in t.GetComponentsInChildren<UIWidget>(false))
        {
            if (!w.enabled)
            {
                continue;
            }
            foreach (float sign in new[] { -0.5f, 0.5f })
            {
                Vector3 p = new Vector3(w.width * sign, w.height * sign, 0f);
                for (Transform step = w.transform; step != t; step = step.parent)
                {
                    Vector3 s = step.localScale;
                    p = step.localPosition + new Vector3(s.x * p.x, s.y * p.y, s.z * p.z);
                }
                if (any)
                {
                    bounds.Encapsulate(p);
                }
                else
                {
                    bounds = new Bounds(p, Vector3.zero);
                    any = true;
                }
            }
        }
        return bounds;
    }
}
