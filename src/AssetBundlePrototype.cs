/*
 * Builds an asset-bundle record from an XML node, reading the bundle name from packageName and
 * each child node's text as an asset.
 */
using System.Xml;
using System.Collections.Generic;

/// <summary>
/// 资源包
/// </summary>
public class AssetBundlePrototype : BasePrototype
{
    /// <summary>
    /// 资源包名字
    /// </summary>
    public string AssetBundleName { get; private set; }
    /// <summary>
    /// 包含的素材列表
    /// </summary>
    public List<string> AssetList { get; private set; }


    protected override void OnLoadData(XmlNode data)
    {
        AssetBundleName = XmlUtil.GetAttribute<string>(data, "packageName");

        AssetList = new List<string>();
        var lsXmlNode = data.ChildNodes;
        // Every child node is added, whatever its node type.
        foreach (XmlNode node in lsXmlNode)
        {
            AssetList.Add(node.InnerText);
        }
    }
}
