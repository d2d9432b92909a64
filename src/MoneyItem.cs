/*
 * Displays one currency row. Awake finds the icon, amount and caption children, and SetMoney and
 * SetMsg write to them.
 */
using UnityEngine;


public class MoneyItem : MonoBehaviour
{
    private UITexture _icon;

    private UILabel _num;

    private UILabel _msg;

    private void Awake()
    {
        _icon = ObjectCommon.GetChildComponent<UITexture>(gameObject, "moneyIcon");
        _num = ObjectCommon.GetChildComponent<UILabel>(gameObject, "moneyNum");
        _msg = ObjectCommon.GetChildComponent<UILabel>(gameObject, "msg");
    }

    /// <summary>
    /// Int amounts passed in are widened to long and shown as plain digits.
    /// </summary>
    public void SetMoney(EnumAttributeType type, long num)
    {
        UIUtility.SetMoneyIcon(_icon, type);

        UIUtility.SetLabelText(_num, num.ToString());
    }

    public void SetMsg(string msg)
    {
        UIUtility.SetLabelText(_msg, msg);
    }
}
