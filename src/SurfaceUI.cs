using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The appearance screen: its tabs are SurfaceManager.GetListTypes (transform, mount, wings,
/// fashion); it opens on the first, whose data SurfaceManager keeps. Closing it takes the
/// previews off the user.
/// </summary>
public class SurfaceUI : BaseUI
{
    private UILabel lblTitle;

    protected override void OnLoad()
    {
        lblTitle = ObjectCommon.GetChildUILabel(gameObject, "title");
        UIButton btnClose = ObjectCommon.GetChildUIButton(gameObject, "btnClose");
        UIExtraManager.SetButtonEventHandler(btnClose.gameObject, EnumButtonEvent.OnClick, OnClose, null, null);
        Singleton<SurfaceManager>.Instance.IsOpenUI = true;
        List<EnumSystemOpen> types = SurfaceManager.GetListTypes();
        Singleton<SurfaceManager>.Instance.SetSurfaceType(types[0]);
        SystemOpenLimitPrototype row = SystemOpenLimitPrototype.GetPrototypeByUI(types[0]);
        lblTitle.text = row == null ? string.Empty : row.Name;
        base.OnLoad();
    }

    private void OnClose(ButtonScript button, object param1, object param2, object param3)
    {
        UIControlCenter.UIManager.CloseMutexUI(EnumUIType.Panel_SurfaceUI);
    }

    protected override void OnRelease()
    {
        Singleton<SurfaceManager>.Instance.IsOpenUI = false;
        Singleton<SurfaceManager>.Instance.ReleasePrivew();
        Singleton<SurfaceManager>.Instance.ClearDatas();
        base.OnRelease();
    }
}

/// <summary>
/// The box shown for a new appearance item: its name, icon and description, and the use button
/// that runs the given action. Parameters: name, icon, description, Action.
/// </summary>
public class NewSurfaceUI : BaseUI
{
    private Action m_Use;

    protected override void SetUI(params object[] uiParams)
    {
        base.SetUI(uiParams);
        ObjectCommon.GetChildUILabel(gameObject, "name").text = uiParams[0] as string;
        ObjectCommon.GetChildComponent<UISprite>(gameObject, "icon").spriteName = uiParams[1] as string;
        ObjectCommon.GetChildUILabel(gameObject, "desc").text = uiParams[2] as string;
        m_Use = uiParams[3] as Action;
    }

    protected override void OnLoad()
    {
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChildUIButton(gameObject, "btnUse").gameObject, EnumButtonEvent.OnClick, OnUse, null, null);
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChildUIButton(gameObject, "btnClose").gameObject, EnumButtonEvent.OnClick, OnClose, null, null);
        base.OnLoad();
    }

    private void OnUse(ButtonScript button, object param1, object param2, object param3)
    {
        if (m_Use != null)
        {
            m_Use();
        }
        OnClose(button, param1, param2, param3);
    }

    private void OnClose(ButtonScript button, object param1, object param2, object param3)
    {
        UIControlCenter.UIManager.CloseMutexUI(EnumUIType.Panel_NewSurfaceUI);
    }
}
