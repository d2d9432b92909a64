using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Row lists kept in step with their data, UI models, showing and hiding widgets.
/// </summary>
public static partial class Utilities
{
    /// <summary>
    /// Makes items hold one row per entry of data, under the same key: a row of a key that is
    /// gone is hidden and kept under a free key from getKey for reuse; an entry without a row takes
    /// a kept row or a new one from getItem (none when it gives null); setData fills each row.
    /// </summary>
    public static void SetDictionaryData<TKey, TItem, TData>(Dictionary<TKey, TItem> items, Dictionary<TKey, TData> data,
        Func<TItem> getItem, Action<TItem, TData> setData, Func<TKey> getKey) where TItem : Component
    {
        List<TItem> spare = new List<TItem>();
        foreach (TKey key in new List<TKey>(items.Keys))
        {
            if (!data.ContainsKey(key))
            {
                spare.Add(items[key]);
                items.Remove(key);
            }
        }
        foreach (KeyValuePair<TKey, TData> pair in data)
        {
            TItem item;
            if (!items.TryGetValue(pair.Key, out item))
            {
                if (spare.Count > 0)
                {
                    item = spare[spare.Count - 1];
                    spare.RemoveAt(spare.Count - 1);
                }
                else
                {
                    item = getItem();
                }
                if (item == null)
                {
                    continue;
                }
                items.Add(pair.Key, item);
            }
            item.gameObject.SetActive(true);
            setData(item, pair.Value);
        }
        foreach (TItem item in spare)
        {
            item.gameObject.SetActive(false);
            items.Add(getKey(), item);
        }
    }

    /// <summary>
    /// A copy of the model (the prefab of the bundle named model, called like the bundle without
    /// ".slr") under parent at scale; materials receives the materials of its renderers. Null when
    /// the bundle has no such model.
    /// </summary>
    public static GameObject CreateUIModel(GameObject parent, string model, Vector3 scale, out List<Material> materials)
    {
        materials = new List<Material>();
        if (string.IsNullOrEmpty(model))
        {
            return null;
        }
        GameObject go = AssetBundleManager.Instance.LoadAssetSyncWithInstantiate<GameObject>(model, GetFileNameWithoutExtension(model));
        if (go == null)
        {
            return null;
        }
        go.transform.SetParent(parent.transform, false);
        go.transform.localScale = scale;
        foreach (Renderer renderer in go.GetComponentsInChildren<Renderer>(true))
        {
            materials.AddRange(renderer.materials);
        }
        return go;
    }

    /// <summary>
    /// Shows or hides the widget's object; a missing widget is left alone.
    /// </summary>
    public static void SetActive(Component widget, bool active)
    {
        if (widget != null)
        {
            widget.gameObject.SetActive(active);
        }
    }
}
