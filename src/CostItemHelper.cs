using System.Globalization;

/// <summary>
/// Reads the item costs written in the tables.
/// </summary>
public static class CostItemHelper
{
    /// <summary>
    /// A cost paid in items: the item, its bound twin (both count towards what the player owns)
    /// and the number needed.
    /// </summary>
    public class CostItem
    {
        public int itemId;
        public int bindItemId;
        public long num;

        /// <summary>
        /// Reads "itemId,bindItemId,num", or "itemId,num" when the item has no bound twin
        /// (bindItemId is then itemId). Anything else leaves the cost empty and logs an error.
        /// </summary>
        public void Parse(string text)
        {
            itemId = 0;
            bindItemId = 0;
            num = 0;
            long[] values = XmlUtil.ParseString<long>(text, ',', '，');
            if (values != null && values.Length == 3)
            {
                itemId = (int)values[0];
                bindItemId = (int)values[1];
                num = values[2];
            }
            else if (values != null && values.Length == 2)
            {
                itemId = (int)values[0];
                bindItemId = itemId;
                num = values[1];
            }
            else
            {
                GameLog.LogCtrl.Error("CostItem Parse Error " + text);
            }
        }
    }
}
