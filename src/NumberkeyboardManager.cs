using System;
using UnityEngine;

/// <summary>
/// Opens the number pad over the other screens.
/// </summary>
public static class NumberkeyboardManager
{
    /// <summary>
    /// The pad at position for a value from min to max; callback gets each change while typing
    /// and the value on confirm.
    /// </summary>
    public static void OpenNumberKeyboardDefault(Vector3 position, int min, int max, Action<EnumNumberInputType, int> callback)
    {
        UIControlCenter.UIPanelManager.OpenTopUI(EnumUIType.NumberKeyboard, UIPanelManager.TopDepth, 0, position, min, max, callback);
    }
}

/// <summary>
/// The number pad: keys btn0..btn9 append a digit, btnDel drops the last one, btnOk confirms and
/// closes; the value never passes max and is raised to min on confirm.
/// </summary>
public class NumberKeyboardUI : BaseUI
{
    private UILabel m_Num;
    private int m_Min;
    private int m_Max;
    private int m_Value;
    private Action<EnumNumberInputType, int> m_Callback;

    protected override void OnAwake()
    {
        m_Num = ObjectCommon.GetChildComponent<UILabel>(gameObject, "num");
        for (int i = 0; i <= 9; i++)
        {
            UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btn" + i), EnumButtonEvent.OnClick, OnDigit, i);
        }
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btnDel"), EnumButtonEvent.OnClick, OnDelete);
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btnOk"), EnumButtonEvent.OnClick, OnConfirm);
    }

    protected override void SetUI(params object[] uiParams)
    {
        transform.localPosition = (Vector3)uiParams[0];
        m_Min = (int)uiParams[1];
        m_Max = (int)uiParams[2];
        m_Callback = (Action<EnumNumberInputType, int>)uiParams[3];
        m_Value = 0;
        m_Num.text = "0";
    }

    private void SetValue(int value)
    {
        m_Value = Math.Min(value, m_Max);
        m_Num.text = m_Value.ToString();
        m_Callback(EnumNumberInputType.Change, m_Value);
    }

    private void OnDigit(ButtonScript obj, object args, object param1, object param2)
    {
        SetValue((int)Math.Min((long)m_Value * 10 + (int)param1, int.MaxValue));
    }

    private void OnDelete(ButtonScript obj, object args, object param1, object param2)
    {
        SetValue(m_Value / 10);
    }

    private void OnConfirm(ButtonScript obj, object args, object param1, object param2)
    {
        int value = Math.Max(m_Value, m_Min);
        UIControlCenter.UIPanelManager.CloseTopUI(EnumUIType.NumberKeyboard);
        m_Callback(EnumNumberInputType.Confirm, value);
    }
}
