/*
 * Config record whose Viewlist attribute, a '|'-separated string, is parsed into the int IDs that
 * PopMenu turns into buttons in order.
 */
using System.Xml;

/// <summary>
/// 功能列表： 3|4|7|8|9
/// </summary>
public class ViewListPrototype : BasePrototype
{
    public int[] Viewlist { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        Viewlist = XmlUtil.ParseString<int>(XmlUtil.GetAttribute<string>(data, "Viewlist"), '|');
    }
}
