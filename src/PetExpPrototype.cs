/*
 * Reads the petUpExp experience amount for one pet level from an XML node as a long.
 */
using System.Xml;

public class PetExpPrototype : BasePrototype
{
    // 当前经验
    public long Exp { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        Exp = XmlUtil.GetAttribute<long>(data, "petUpExp");
    }
}
