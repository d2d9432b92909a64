using UnityEngine;

/// <summary>
/// The buttons a message box has.
/// </summary>
public enum EnumMessageBoxType
{
    doubleButton,
}

/// <summary>
/// The button of a count-down box that the count-down presses when it runs out.
/// </summary>
public enum EnumMessageBoxCountDownType
{
    Cancel,
}

/// <summary>
/// A message box that counts down: the text, confirm and cancel; the seconds left show on the
/// counted button ("btnCancel/time"), and when they run out that button is pressed. Parameters:
/// text, box type, confirm handler, cancel handler, count-down type, seconds.
/// </summary>
public class MessageBoxCountDown : BaseUI
{
    private UILabel m_Time;
    private OnTouchButtonHandler m_OnConfirm;
    private OnTouchButtonHandler m_OnCancel;
    private EnumMessageBoxCountDownType m_CountDownType;
    private float m_Left;
    private bool m_Closed;

    /// <summary>
    /// The seconds left before the counted button is pressed.
    /// </summary>
    public float TimeLeft
    {
        get { return m_Left; }
    }

    protected override void SetUI(params object[] uiParams)
    {
        ObjectCommon.GetChildUILabel(gameObject, "content").text = (string)uiParams[0];
        m_OnConfirm = (OnTouchButtonHandler)uiParams[2];
        m_OnCancel = (OnTouchButtonHandler)uiParams[3];
        m_CountDownType = (EnumMessageBoxCountDownType)uiParams[4];
        m_Left = (float)uiParams[5];
        m_Time = ObjectCommon.GetChildUILabel(gameObject, "btnCancel/time");
        m_Closed = false;
        ShowTime();
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btnConfirm"), EnumButtonEvent.OnClick, (b, a, p1, p2) => Close(m_OnConfirm, b, a));
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btnCancel"), EnumButtonEvent.OnClick, (b, a, p1, p2) => Close(m_OnCancel, b, a));
        UIExtraManager.SetUIToMessageBlock(gameObject, null, true, true, 0.5f);
    }

    protected override void OnUpdate(float deltaTime)
    {
        if (m_Closed)
        {
            return;
        }
        m_Left -= deltaTime;
        if (m_Left > 0f)
        {
            ShowTime();
            return;
        }
        m_Left = 0f;
        if (m_CountDownType == EnumMessageBoxCountDownType.Cancel)
        {
            Close(m_OnCancel, null, null);
        }
    }

    private void ShowTime()
    {
        m_Time.text = "(" + Mathf.CeilToInt(m_Left) + ")";
    }

    private void Close(OnTouchButtonHandler handler, ButtonScript button, object args)
    {
        if (m_Closed)
        {
            return;
        }
        m_Closed = true;
        UIControlCenter.UIPanelManager.CloseTopUI(UIType);
        if (handler != null)
        {
            handler(button, args, null, null);
        }
    }
}
