using System;
using UnityEngine;
using MelreBex.Common.Utility;

/// <summary>
/// One effect object made from a Particel row: a copy of the view AssetBundleName (asset
/// AssetBundleName in the bundle AssetBundleName + ".slr", which the version file must list), or
/// an empty object (empty = true) when the bundle or the view is missing. It plays for its duration in seconds of game time
/// (Time.time, which the frame loop advances): a looping effect plays until stopped, one that does
/// not loop ends once its duration has passed, at the earliest on the frame after Play.
/// </summary>
public class ParticleInstance
{
    public delegate void ParticleLoadedComplete(ParticleInstance p0);
    private bool m_Loop;
    private float m_Duration;
    private bool m_Playing;
    private float m_PlayTime;
    private int m_PlayFrame;

    /// <summary>
    /// The row the effect was made from; the cache keeps instances by its id.
    /// </summary>
    public ParticelPrototype config { get; private set; }

    public GameObject gameObject { get; private set; }

    /// <summary>
    /// True when the view could not be loaded and gameObject is an empty object.
    /// </summary>
    public bool empty { get; private set; }

    public Transform transform
    {
        get { return gameObject.transform; }
    }

    /// <summary>
    /// The effect's layer; setting it moves everything under the effect too.
    /// </summary>
    public int layer
    {
        get { return gameObject.layer; }
        set { Utilities.SetModelsInLayer(gameObject, value); }
    }

    /// <summary>
    /// Loads the row's view at once and makes a copy of it. Looping and duration start as the row
    /// says ("loop", "durationTime" in milliseconds).
    /// </summary>
    public ParticleInstance(ParticelPrototype config)
    {
        this.config = config;
        m_Loop = config.loop;
        m_Duration = config.durationTime / 1000f;

        string assetName = config.AssetBundleName;
        GameObject prefab = null;
        if (!string.IsNullOrEmpty(assetName))
        {
            string bundleName = assetName + ".slr";
            // A bundle the version file does not list is not shipped; asking the manager for it
            // would fail on its missing dependency entry.
            VersionInfo version = MonoBehaviourSingleton<ResourcesManager>.Instance.CurrentVersionInfo;
            if (version != null && version.FindItem(bundleName) != null)
            {
                AssetBundleManager manager = MonoBehaviourSingleton<AssetBundleManager>.Instance;
                if (!manager.IsContainsAssetBundle(bundleName))
                {
                    manager.LoadAssetBundle(bundleName);
                }
                LoadedAssetBundle bundle = manager.GetLoadedAssetBundle(bundleName);
                if (bundle != null && bundle.AB != null)
                {
                    prefab = manager.LoadAsset<GameObject>(bundleName, assetName);
                }
            }
        }

        if (prefab != null)
        {
            gameObject = UnityEngine.Object.Instantiate(prefab);
            gameObject.name = assetName;
        }
        else
        {
            GameLog.LogCtrl.Warn("特效资源不存在 {0} {1}", config.PrototypeId, assetName);
            gameObject = new GameObject(string.IsNullOrEmpty(assetName) ? "particle_" + config.PrototypeId : assetName);
            empty = true;
        }
    }

    /// <summary>
    /// Calls back once the effect is loaded; loading happens in the constructor, so it calls back
    /// at once (and never for an empty effect).
    /// </summary>
    public void AddLoadedCallBack(Action<ParticleInstance> callBack)
    {
        if (callBack != null && !empty)
        {
            callBack(this);
        }
    }

    public T GetComponent<T>()
    {
        return gameObject.GetComponent<T>();
    }

    /// <summary>
    /// Starts (or restarts) the effect from now; whether it is seen is up to its object being
    /// active.
    /// </summary>
    public void Play()
    {
        m_Playing = true;
        m_PlayTime = Time.time;
        m_PlayFrame = Time.frameCount;
    }

    /// <summary>
    /// Ends the effect at once; it stays where it is until put back in the cache.
    /// </summary>
    public void Stop()
    {
        m_Playing = false;
    }

    /// <summary>
    /// Whether the effect is over: never played, stopped, or not looping and its duration passed.
    /// </summary>
    public bool IsEnd()
    {
        if (!m_Playing)
        {
            return true;
        }
        if (m_Loop)
        {
            return false;
        }
        return Time.frameCount > m_PlayFrame && Time.time - m_PlayTime >= m_Duration;
    }

    /// <summary>
    /// Sets looping and the duration in seconds, for the next Play and the one going on.
    /// </summary>
    public void SetDuration(bool loop, float duration)
    {
        m_Loop = loop;
        m_Duration = duration;
    }

    public void SetPostion(Vector3 position)
    {
        transform.position = position;
    }

    public void SetEulerAngles(Vector3 eulerAngles)
    {
        transform.eulerAngles = eulerAngles;
    }
}
