/*
 * Name-pool record holding a surname string and male and female given-name strings, read from the
 * surname, manName and womanName attributes of one XML node.
 */
using System.Xml;

public class RandomNamePrototype : BasePrototype 
{
    	    public string familyName
    {
        get;
        private set;
    }
    
    public string maleName
    {
        get;
        private set;
    }
    
    public string femaleName
    {
        get;
        private set;
    }
    
    protected override void OnLoadData(XmlNode data)
    {
		familyName = XmlUtil.GetAttribute<string>(data, "surname");
		maleName = XmlUtil.GetAttribute<string>(data, "manName");
		femaleName = XmlUtil.GetAttribute<string>(data, "womanName");
    }
}
