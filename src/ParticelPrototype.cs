/*
 * Holds the settings for one particle effect, each read from an attribute of a single XML node.
 * These cover the asset bundle, the bone it attaches to and how it attaches, an offset, delay,
 * duration, delete and missiles time values, looping, an audio id and a text type.
 */
using System.Xml;
using UnityEngine;

public class ParticelPrototype : BasePrototype
{
    // 资源Bundle名
    public string AssetBundleName { get; private set; }

    // 挂接骨骼点 EStickBone
    public EStickBone attachBone { get; private set; }

    // 挂接类型 EAttachType
    public EAttachType type { get; private set; }

    public Vector3 offset { get; private set; }

    public int delayCreate { get; private set; }

    public bool loop { get; private set; }

    public int durationTime { get; private set; }

    public int deleteTime { get; private set; }

    public EAttachMode attchMode { get; private set; }

    public int audioId { get; private set; }

    public long missilesTime { get; private set; }

    public int textType { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        AssetBundleName = XmlUtil.GetAttribute<string>(data, "assetBundleName");
        // The enum casts do not check the number against defined members, so an unknown value is
        // kept as is.
        attachBone = (EStickBone)XmlUtil.GetAttribute<int>(data, "attachBone");
        type = (EAttachType)XmlUtil.GetAttribute<int>(data, "type");
        // The offset is read as a whole Vector3 by the GetAttribut_vector3 helper rather than as a
        // single scalar attribute.
        offset = GetAttribut_vector3(data, "offset");
        delayCreate = XmlUtil.GetAttribute<int>(data, "delayCreate");
        loop = XmlUtil.GetAttribute<bool>(data, "loop");
        durationTime = XmlUtil.GetAttribute<int>(data, "durationTime");
        deleteTime = XmlUtil.GetAttribute<int>(data, "deleteTime");
        attchMode = (EAttachMode)XmlUtil.GetAttribute<int>(data, "attchMode");
        audioId = XmlUtil.GetAttribute<int>(data, "audioId");
        // missilesTime is the only field read as a long.
        missilesTime = XmlUtil.GetAttribute<long>(data, "missilesTime");
        textType = XmlUtil.GetAttribute<int>(data, "textType");
    }
}
