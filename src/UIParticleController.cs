/*
 * Shows one named particle effect inside a UI panel. Play asks the ParticleManager singleton for a
 * ParticleInstance built from a ParticelPrototype, parents it under this object on the UI layer
 * and plays it. Stop, or switching to a different effect, hands the old instance back to the
 * manager's cache. When loading finishes, the attached UIParticleWidget is re-initialised and a
 * UISortModelAndParticle on the effect is set up to order it against TargetPanel.
 */
using UnityEngine;

public class UIParticleController :MonoBehaviour
{
    public enum EPlayMode
    {
        Play = 1,
    }
    UIParticleSystem m_UIParticleSystem;
    ParticleInstance m_FxInstance;
    [HideInInspector][SerializeField]
    public string m_EffectName;
    [SerializeField]
    public string m_AssetBundleName;
    public UIPanel TargetPanel;

    UISortModelAndParticle uiSortDepth;
    UIParticleWidget m_ParticleWidget;

    /// <summary>
    /// Read only in ParticleLoadedComplete, and only when that method adds a new sorting component.
    /// </summary>
    public int AddOrder=1;

	[HideInInspector][SerializeField]
    public EPlayMode m_PlayMode = EPlayMode.Play;

	/// <summary>
	/// Kept so that LoadEffect builds the instance from the last config passed to Play.
	/// </summary>
	ParticelPrototype config;
    // Use this for initialization
    void Awake()
    {
        // Reuses an existing widget or adds one, then gives it the serialized effect name.
        m_ParticleWidget = gameObject.GetComponent<UIParticleWidget>();
        if (m_ParticleWidget == null)
        {
            m_ParticleWidget = gameObject.AddComponent<UIParticleWidget>();
        }
        m_ParticleWidget.effectName = m_EffectName;
    }

    /// <summary>
    /// Play the specified effect config.
    /// </summary>
    /// <param name="config">Effect config.</param>
    public bool Play(ParticelPrototype config)
    {
        if (string.IsNullOrEmpty(config.Name))
        {
            return false;
        }
        // The same effect is already loaded, so it is replayed without reloading.
        if (config.Name == m_EffectName && m_FxInstance != null)
        {
            m_FxInstance.Play();
            return true;
        }
        m_EffectName = config.Name;
        m_AssetBundleName = config.AssetBundleName;
		this.config = config;
        // The previous instance goes back to the manager's cache before the new one is requested.
        UnLoadEffect();
        LoadEffect();
        if (m_FxInstance != null)
        {
            
            m_FxInstance.Play();
          
        }
        // Returns true even when loading produced no instance.
        return true;
    }

    /// <summary>
    /// Stop this instance.
    /// Stop playing effects immediately.
    /// </summary>
    public bool Stop()
    {
        if (m_FxInstance == null)
            return false;
        Singleton<ParticleManager>.GetInstance().AddCache(m_FxInstance);
        m_FxInstance = null;
        // Returns false whether or not an instance was handed back to the cache.
        return false;
    }

    /// <summary>
    /// Determines whether this instance is stop.
    /// </summary>
    /// <returns><c>true</c> if this instance is stop; otherwise, <c>false</c>.</returns>
    public bool IsEnd()
    {
        // Having no instance counts as ended, so callers polling after Stop or a failed load see
        // true.
        if (m_FxInstance == null)
            
            return true;
        return m_FxInstance.IsEnd();
    }

    public void SetWidgetSize(int wid,int hei)
    {
        if (m_ParticleWidget != null)
        {
            m_ParticleWidget.width = wid;
            m_ParticleWidget.height = hei;
        }
    }

    void LoadEffect()
    {

		m_FxInstance = Singleton<ParticleManager>.Instance.GetParticleInstance(config, EParticleType.UI, LayerMask.NameToLayer("UI"));

        // An empty instance is kept in m_FxInstance but is neither parented nor given the loaded
        // callback.
        if (m_FxInstance != null && !m_FxInstance.empty)
        {
            m_FxInstance.AddLoadedCallBack(ParticleLoadedComplete);
            m_FxInstance.transform.parent = transform;
            m_FxInstance.transform.localPosition = Vector3.zero;
            m_FxInstance.transform.localEulerAngles = Vector3.zero;
            m_FxInstance.transform.localScale = Vector3.one;
            m_FxInstance.gameObject.layer = LayerMask.NameToLayer("UI");
        }

    }

    void UnLoadEffect()
    {
        if (m_FxInstance != null)
        {
            Singleton<ParticleManager>.GetInstance().AddCache(m_FxInstance);
            m_FxInstance = null;
        }
    }

    private void ParticleLoadedComplete(ParticleInstance particleSystem)
    {
        
        if (m_ParticleWidget != null)
        {
            m_ParticleWidget.initParticleSystem();
        }


        uiSortDepth = particleSystem.GetComponent<UISortModelAndParticle>();
        // An existing sorting component on a reused effect keeps its earlier AddOrder and
        // TargetPanel.
        if (uiSortDepth == null)
        {
            uiSortDepth = particleSystem.gameObject.AddComponent<UISortModelAndParticle>();

            if (m_ParticleWidget != null)
            {
                uiSortDepth.AddOrder = AddOrder;
                uiSortDepth.TargetPanel = TargetPanel;
            }
        }

    }

    public void UpdateRenderQueue()
    {
        if (m_ParticleWidget == null)
            return;
        // Does nothing when no widget is attached.
        m_ParticleWidget.updataRenderQueue();
    }

}
