/*
 * Reads one monster attribute group from an XML node and turns its baseProto attribute into a map
 * from property id to base value.
 */
using System.Collections.Generic;
using System.Xml;

public class MonsterAttributePrototype : BasePrototype
{
    // 属性组Id
    public int GroupId { get; private set; }

    // 基础属性
    public Dictionary<int, long> BaseProp { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        GroupId = XmlUtil.GetAttribute<int>(data, "groupId");
        // BaseProp is always a new dictionary, and it stays empty when baseProto is absent or
        // empty.
        BaseProp = new Dictionary<int, long>();
        if (data.Attributes["baseProto"] != null)
        {
            string baseProto = data.Attributes["baseProto"].Value;

            if (!string.IsNullOrEmpty(baseProto))
            {
                // baseProto holds pipe-separated id,value pairs, so "1,100|2,50" gives {1: 100, 2:
                // 50}; a repeated id makes Dictionary.Add throw, and a pair with no comma throws
                // an index error.
                string[] baseProtoParts = baseProto.Split('|');
                for (int i = 0; i < baseProtoParts.Length; i++)
                {
                    string[] propAndValue = baseProtoParts[i].Split(',');
                    BaseProp.Add(int.Parse(propAndValue[0]), long.Parse(propAndValue[1]));
                }
            }
        }
    }
}
