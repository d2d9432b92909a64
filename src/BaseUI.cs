using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A screen: UIManager opens it with SetUIWhenOpening (SetUI with the parameters, then OnLoad and
/// OnLoadData; the screen is then Ready and OnUpdate runs every frame) and closes it with Release
/// (Closing is raised, OnRelease runs and the object is destroyed).
/// </summary>
public abstract class BaseUI : MonoBehaviour
{
    private EnumObjectState m_State = EnumObjectState.None;
    private readonly List<UIPanel> m_HiddenPanels = new List<UIPanel>();

    public event StateChangedHandler StateChanged;

    public EnumUIType UIType { get; set; }

    public EnumObjectState State
    {
        get { return m_State; }
        protected set
        {
            EnumObjectState old = m_State;
            m_State = value;
            if (StateChanged != null && old != value)
            {
                StateChanged(this, value, old);
            }
        }
    }

    private void Awake()
    {
        State = EnumObjectState.Initial;
        OnAwake();
    }

    private void Update()
    {
        if (State == EnumObjectState.Ready)
        {
            OnUpdate(Time.deltaTime);
        }
    }

    public void SetUIWhenOpening(params object[] uiParams)
    {
        SetUI(uiParams);
        State = EnumObjectState.Loading;
        OnLoad();
        OnLoadData();
        State = EnumObjectState.Ready;
    }

    public void Release()
    {
        State = EnumObjectState.Closing;
        OnRelease();
        Destroy(gameObject);
    }

    /// <summary>
    /// A full-screen screen opened above this one: its panels stop drawing until RestoreFullScreenUI.
    /// </summary>
    public void HideFullScreenUI()
    {
        foreach (UIPanel panel in GetComponentsInChildren<UIPanel>(true))
        {
            if (panel.enabled)
            {
                panel.enabled = false;
                m_HiddenPanels.Add(panel);
            }
        }
    }

    public void RestoreFullScreenUI()
    {
        foreach (UIPanel panel in m_HiddenPanels)
        {
            if (panel != null)
            {
                panel.enabled = true;
            }
        }
        m_HiddenPanels.Clear();
    }

    protected virtual void OnAwake()
    {
    }

    protected virtual void SetUI(params object[] uiParams)
    {
    }

    protected virtual void OnLoad()
    {
    }

    protected virtual void OnLoadData()
    {
    }

    protected virtual void OnUpdate(float deltaTime)
    {
    }

    protected virtual void OnRelease()
    {
    }
}
