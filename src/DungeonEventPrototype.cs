/*
 * Loads one event prototype from the attributes of an XML node in the OnLoadData override: client
 * and server function lists, a trigger type and two ids.
 */
using System.Xml;
using System;

public class DungeonEventPrototype : BasePrototype 
{
	public string[]	Func;	
	public string[]	ServerFunc;	
	public int	TriggerType;	//\u89e6\u53d1\u7c7b\u578b\uff1a1.\u4f5c\u7528\u4f4d\u7f6e\uff0c10.\u4e0a\u4e00\u6b65\u53d1\u751f\uff0c11.\u4e0a\u4e00\u6b65\u5ef6\u65f6\uff0c20.\u9501\u7a7a\u95313\u5ef6\u65f6\uff0c30.\u534a\u9501\u72b6\u6001\uff0c40.\u60ac\u7a7a\uff0c50.\u7075\u77f3\u80fd\u91cf\u5230\u6700\u5927\uff0c60.\u8fdc\u7a0b\u9505\u70c9\u7a4d\u6ee1
	public int	GuideId;	//\u5f15\u5bfc\u94fe\u7ec4\u522bID
	public int	NextId;	//\u4e0b\u4e00\u6b65\u5f15\u5bfc\u7ec4id

	public DungeonEventPrototype()
	{
	}

    protected override void OnLoadData(XmlNode data)
    {
		// The funcclient attribute fills Func and the func attribute fills ServerFunc, so the
		// field names and attribute names are crossed.
		string funcText = XmlUtil.GetAttribute<string>(data, "funcclient");
		// Either list becomes an empty array, never null, when its attribute is missing or empty,
		// and "x|y|z" gives three entries.
		this.Func = string.IsNullOrEmpty(funcText) ? new string[0] : funcText.Split('|');
		string serverFuncText = XmlUtil.GetAttribute<string>(data, "func");
		this.ServerFunc = string.IsNullOrEmpty(serverFuncText) ? new string[0] : serverFuncText.Split('|');
		this.TriggerType = XmlUtil.GetAttribute<int>(data, "triggerType");
		this.GuideId = XmlUtil.GetAttribute<int>(data, "guideId");
		this.NextId = XmlUtil.GetAttribute<int>(data, "next");
    }
}
