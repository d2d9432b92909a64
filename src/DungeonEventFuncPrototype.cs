/*
 * Fills a prototype's fields from the attributes of one XML node in the OnLoadData override, and
 * splits param on '|' into Params.
 */
using System.Xml;
using System;

public class DungeonEventFuncPrototype : BasePrototype 
{
	public int	Type;	//func\u89d4\u6258\u6570\u636e
	public string[]	Params;	
	public int	Delay;	//\u5ef6\u65f6
	public int	NowComplete;	//\u7acb\u5373\u8303\u56f0\u9047\u5b8c\u6210

	public DungeonEventFuncPrototype()
	{
	}

    protected override void OnLoadData(XmlNode data)
    {
		this.Type = XmlUtil.GetAttribute<int>(data, "type");
		this.Delay = XmlUtil.GetAttribute<int>(data, "delay");
		string paramText = XmlUtil.GetAttribute<string>(data, "param");
		// A missing or empty param gives an empty array rather than null, and "a|b" gives two
		// entries.
		this.Params = string.IsNullOrEmpty(paramText) ? new string[0] : paramText.Split('|');
		this.NowComplete = XmlUtil.GetAttribute<int>(data, "nowComplete");
    }
}
