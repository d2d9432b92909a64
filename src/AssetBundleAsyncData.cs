/*
 * A plain record of settable properties for one asset request: the bundle name, the asset name, a
 * completion callback, two flags and a warm-up count.
 */
using UnityEngine;

public class AssetBundleAsyncData
{
    public string AssetBundleName { get; set; }

    public string AssetName { get; set; }

    public ObjectLoadComplete Callback { get; set; }

    public bool IsInPool { get; set; }

    public bool IsInstance { get; set; }

    public int WarmUpCount { get; set; }
}
