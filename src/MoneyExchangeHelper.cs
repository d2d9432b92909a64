using System.Collections.Generic;

/// <summary>
/// The currency exchange rates of the SysConfig row MoneyExchange (2073), written
/// "src,dest,num|src,dest,num": one unit of src buys num units of dest. An exchange is looked up
/// by the currency the player wants to get (dest).
/// </summary>
public static class MoneyExchangeHelper
{
    public class Exchange
    {
        /// <summary>
        /// The currency paid (EnumAttributeType value).
        /// </summary>
        public int srcMoneyType;

        /// <summary>
        /// The currency got (EnumAttributeType value).
        /// </summary>
        public int destMoneyType;

        /// <summary>
        /// Units of dest one unit of src buys.
        /// </summary>
        public int num;

        /// <summary>
        /// What paying srcNum of src gets, e.g. 5 at a rate of 100 gets 500.
        /// </summary>
        public long GetBuyMoney(int srcNum)
        {
            return (long)srcNum * num;
        }
    }

    /// <summary>
    /// The exchange that gets moneyType, or null when the table has none (or no row 2073).
    /// </summary>
    public static Exchange GetExchange(int moneyType)
    {
        foreach (Exchange exchange in ReadExchanges())
        {
            if (exchange.destMoneyType == moneyType)
            {
                return exchange;
            }
        }
        return null;
    }

    private static List<Exchange> ReadExchanges()
    {
        List<Exchange> list = new List<Exchange>();
        SystemPrototype row = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(SystemPrototype.MoneyExchange);
        if (row == null || string.IsNullOrEmpty(row.param))
        {
            return list;
        }
        foreach (string entry in row.param.Split('|'))
        {
            int[] values = XmlUtil.ParseString<int>(entry, ',');
            if (values == null || values.Length != 3)
            {
                GameLog.LogCtrl.Error("money exchange rate error: " + entry);
                continue;
            }
            list.Add(new Exchange { srcMoneyType = values[0], destMoneyType = values[1], num = values[2] });
        }
        return list;
    }
}
