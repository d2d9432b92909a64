using System;
using System.Collections.Generic;
using UnityEngine;
using MelreBex.Common.Utility;

/// <summary>
/// The screens of the game: UIManager opens and closes them, UIPanelManager the message boxes
/// and top screens above them, ResourceManager makes their objects under UIParent
/// ("MainGame/UIRoot" in the scene).
/// </summary>
public class UIControlCenter : Singleton<UIControlCenter>
{
    private UIManager m_UIManager;
    private UIPanelManager m_UIPanelManager;
    private UIResourceManager m_ResourceManager;
    private GameObject m_UIParent;

    public static UIManager UIManager
    {
        get { return Instance.m_UIManager; }
    }

    public static UIPanelManager UIPanelManager
    {
        get { return Instance.m_UIPanelManager; }
    }

    public static UIResourceManager ResourceManager
    {
        get { return Instance.m_ResourceManager; }
    }

    public static GameObject UIParent
    {
        get
        {
            UIControlCenter center = Instance;
            if (center.m_UIParent == null)
            {
                center.m_UIParent = GameObject.Find("MainGame/UIRoot");
            }
            return center.m_UIParent;
        }
    }

    public override void On_Init()
    {
        m_UIManager = new UIManager();
        m_UIPanelManager = new UIPanelManager();
        m_ResourceManager = new UIResourceManager();
    }

    /// <summary>
    /// Closes every screen; the next use makes a new control center.
    /// </summary>
    public override void On_Destroy()
    {
        if (m_UIManager != null)
        {
            m_UIPanelManager.CloseAllTopUI();
            m_UIManager.CloseAllUI();
            m_UIManager = null;
        }
        base.On_Destroy();
    }
}

/// <summary>
/// Makes screen objects from their views.
/// </summary>
public class UIResourceManager
{
    /// <summary>
    /// The screen made from the view at path (its last part names the view in the UI panel
    /// bundle) with a classType component, or null when the view is missing.
    /// </summary>
    public BaseUI CreatePrefabPanel(EnumUIType uiType, string path, Type classType, bool isLuaLogic)
    {
        return CreateAssetPanel(uiType, path.Substring(path.LastIndexOf('/') + 1), classType);
    }

    public BaseUI CreateAssetPanel(EnumUIType uiType, string viewName, Type classType)
    {
        GameObject view = MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUI(viewName) as GameObject;
        if (view == null)
        {
            GameLog.LogCtrl.Error("no view " + viewName + " for " + uiType);
            return null;
        }
        GameObject go = (GameObject)UnityEngine.Object.Instantiate(view, UIControlCenter.UIParent == null ? null : UIControlCenter.UIParent.transform);
        go.name = viewName;
        BaseUI ui = (BaseUI)(go.GetComponent(classType) ?? go.AddComponent(classType));
        ui.UIType = uiType;
        return ui;
    }
}

/// <summary>
/// Screens opened above the others at a given depth: message boxes and top screens.
/// </summary>
public class UIPanelManager
{
    public const int TopDepth = 1000;

    private readonly List<UIInfoData> m_TopUI = new List<UIInfoData>();

    /// <summary>
    /// Opens a screen of type above every other, its panels from depth on.
    /// </summary>
    public BaseUI OpenTopUI(EnumUIType uiType, int depth, int zDepth, params object[] uiObjParams)
    {
        UIDefineAttribute attribute = UIManager.GetUIDefineAttribute(uiType);
        OpenTopUIInfo info = new OpenTopUIInfo(depth, zDepth, uiType, "Prefabs/UI/" + attribute.PrefabName, attribute.ClassType, attribute, uiObjParams);
        BaseUI ui = UIControlCenter.ResourceManager.CreatePrefabPanel(info.UIType, info.Path, info.ClassType, false);
        if (ui == null)
        {
            return null;
        }
        foreach (UIPanel panel in ui.GetComponentsInChildren<UIPanel>(true))
        {
            panel.depth += info.panelDepth;
        }
        Vector3 position = ui.transform.localPosition;
        ui.transform.localPosition = new Vector3(position.x, position.y, -info.zDepth);
        m_TopUI.Add(new UIInfoData(uiType, ui.gameObject, attribute));
        ui.SetUIWhenOpening(info.UIObjParams);
        return ui;
    }

    public bool IsTopUIOpen(EnumUIType uiType)
    {
        return m_TopUI.Exists(p => p.UIType == uiType);
    }

    public void CloseTopUI(EnumUIType uiType)
    {
        UIInfoData info = m_TopUI.FindLast(p => p.UIType == uiType);
        if (info == null)
        {
            return;
        }
        m_TopUI.Remove(info);
        BaseUI ui = info.UIObj == null ? null : info.UIObj.GetComponent<BaseUI>();
        if (ui != null)
        {
            ui.Release();
        }
    }

    public void CloseAllTopUI()
    {
        while (m_TopUI.Count > 0)
        {
            CloseTopUI(m_TopUI[m_TopUI.Count - 1].UIType);
        }
    }

    /// <summary>
    /// A box with the text and two buttons: confirm runs onConfirm, cancel runs onCancel; either
    /// closes the box.
    /// </summary>
    public MessageBoxUI OpenDoubleMessageBox(string content, OnTouchButtonHandler onConfirm, OnTouchButtonHandler onCancel = null)
    {
        return (MessageBoxUI)OpenTopUI(EnumUIType.Panel_MessageBox, TopDepth, 0, content, onConfirm, onCancel);
    }

    /// <summary>
    /// The same box; callers pass a last flag the box does not need here.
    /// </summary>
    public MessageBoxUI OpenDoubleMessageBox(string content, OnTouchButtonHandler onConfirm, OnTouchButtonHandler onCancel, bool flag)
    {
        return OpenDoubleMessageBox(content, onConfirm, onCancel);
    }

    /// <summary>
    /// A box with the text and two buttons that counts down seconds: when they run out the
    /// button of countDownType is pressed. Either button closes the box.
    /// </summary>
    public MessageBoxCountDown OpenMessageBoxCountDown(string content, EnumMessageBoxType type, OnTouchButtonHandler onConfirm, OnTouchButtonHandler onCancel, EnumMessageBoxCountDownType countDownType, float seconds)
    {
        return (MessageBoxCountDown)OpenTopUI(EnumUIType.Panel_MessageBoxCountDown, TopDepth, 0, content, type, onConfirm, onCancel, countDownType, seconds);
    }
}
