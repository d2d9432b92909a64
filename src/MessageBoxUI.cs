/*
 * A message box that shows a text and, on confirm or cancel, closes itself and then calls that
 * button's handler. SetUI reads the parameters and wires both buttons to Close.
 */
using UnityEngine;

/// <summary>
/// A message box: a text, a confirm and a cancel button. Parameters: text, confirm handler,
/// cancel handler.
/// </summary>
public class MessageBoxUI : BaseUI
{
    private UILabel m_Content;
    private OnTouchButtonHandler m_OnConfirm;
    private OnTouchButtonHandler m_OnCancel;

    protected override void SetUI(params object[] uiParams)
    {
        m_Content = ObjectCommon.GetChildUILabel(gameObject, "content");
        m_Content.text = (string)uiParams[0];
        // Both handlers are optional: a shorter parameter array leaves them null, and the button
        // then only closes the box.
        m_OnConfirm = uiParams.Length > 1 ? (OnTouchButtonHandler)uiParams[1] : null;
        m_OnCancel = uiParams.Length > 2 ? (OnTouchButtonHandler)uiParams[2] : null;
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btnConfirm"), EnumButtonEvent.OnClick, (b, a, p1, p2) => Close(m_OnConfirm, b, a));
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btnCancel"), EnumButtonEvent.OnClick, (b, a, p1, p2) => Close(m_OnCancel, b, a));
        UIExtraManager.SetUIToMessageBlock(gameObject, null, true, true, 0.5f);
    }

    private void Close(OnTouchButtonHandler handler, ButtonScript button, object args)
    {
        // The box is closed before the handler runs.
        UIControlCenter.UIPanelManager.CloseTopUI(UIType);
        if (handler != null)
        {
            handler(button, args, null, null);
        }
    }
}
