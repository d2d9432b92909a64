/*
 * Config record for the currencies a UI shows: the node's uiName is parsed as an EnumUIType name
 * to give the prototype ID, and the attributes baseId1 to baseId10 are read in order.
 */
using System;
using System.Xml;
using System.Collections.Generic;

public class CurrencyUIPrototype : BasePrototype
{
    public List<int> showCurrencyIdList { get; private set; }

    protected override void OnLoadData(XmlNode a_kNode)
    {
        if (null == showCurrencyIdList)
        {
            showCurrencyIdList = new List<int>(); 
        }
        // Clearing stops a reload from appending to the old list.
        showCurrencyIdList.Clear();

        string uiName = XmlUtil.GetAttribute<string>(a_kNode, "uiName");
        PrototypeId = (int)Enum.Parse(typeof(EnumUIType), uiName);

        for (int i = 0; i < 10; i++)
		{
            string baseIdStr = string.Format("baseId{0}", i + 1);
            int baseId = XmlUtil.GetAttribute<int>(a_kNode, baseIdStr);
            // Non-positive slots are skipped; e.g. baseId1=5, baseId2=0, baseId3=7 gives [5, 7].
            if (baseId > 0)
            {
                showCurrencyIdList.Add(baseId);
            }
		}
    } 
} 
