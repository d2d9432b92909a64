using System;

/// <summary>
/// Checks a currency cost against the player's balance and, when it is short, offers to pay with
/// the currency that buys it (MoneyExchangeHelper).
/// </summary>
public class CostMoneyHelper
{
    public delegate void CloseMoneyReplaceConfirmHandler(EnumAttributeType p0, bool p1);

    /// <summary>
    /// callback(type, enough, confirm): enough when the balance of type covers cost; otherwise,
    /// when an exchange buys type, a box asks to pay with its source currency and confirm tells
    /// the answer; with no exchange the shortage is shown and both are false.
    /// </summary>
    public static void IsMoneyExchange(EnumAttributeType type, int cost, Action<EnumAttributeType, bool, bool> callback)
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        int have = user == null ? 0 : user.GetIntAttribute(type);
        if (have >= cost)
        {
            callback(type, true, false);
            return;
        }
        MoneyExchangeHelper.Exchange exchange = MoneyExchangeHelper.GetExchange((int)type);
        if (exchange == null)
        {
            Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.MoneyNotEnough, MoneyName(type));
            callback(type, false, false);
            return;
        }
        string text = LangStringDefine.GetString(LangStringDefine.MoneyReplaceConfirm, MoneyName(type), MoneyName((EnumAttributeType)exchange.srcMoneyType));
        UIControlCenter.UIPanelManager.OpenDoubleMessageBox(text,
            (button, a, b, c) => callback(type, false, true),
            (button, a, b, c) => callback(type, false, false));
    }

    private static string MoneyName(EnumAttributeType type)
    {
        InitPrototype row = Singleton<PrototypeManager>.Instance.GetPrototype<InitPrototype>((int)type);
        return row == null ? type.ToString() : row.Name;
    }
}
