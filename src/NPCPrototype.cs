using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// One row of the Npc table.
/// </summary>
public class NPCPrototype : BasePrototype
{
    /// <summary>
    /// Model asset name, from the "model" attribute.
    /// </summary>
    public string ModelName { get; private set; }

    /// <summary>
    /// Whether the player can pick it as a target ("selectType").
    /// </summary>
    public enum EnumSelectType
    {
        CanNotSelect = 0,
        CanSelect = 1,
    }

    /// <summary>
    /// Who a monster belongs to, and so who may strike it ("belongType").
    /// </summary>
    public enum BelongTypeEnum
    {
        None = 0,
        OnlyMaster = 1,
        TeamMaster = 2,
    }

    public int Level { get; private set; }
    public float ScaleRate { get; private set; }
    public EnumSelectType SelectType { get; private set; }
    public int BelongType { get; private set; }
    /// <summary>
    /// Effects played on the model when it appears ("birthEffect", ids split by ';').
    /// </summary>
    public int[] birthEffectList { get; private set; }
    public int ModelEffectID { get; private set; }
    public Vector3 controllerPos { get; private set; }
    public float controllerRadius { get; private set; }
    public float controllerHeight { get; private set; }
    public int ActLevel { get; private set; }
    /// <summary>
    /// 1: a collected device hides its model.
    /// </summary>
    public int BodiesDisappear { get; private set; }
    /// <summary>
    /// Milliseconds after death until the body disappears; 0 keeps it.
    /// </summary>
    public int bodiesDisappearTime { get; private set; }
    /// <summary>
    /// Shape of the cells it blocks ("blockType") and its sizes ("blockParam", split by ';').
    /// </summary>
    public EnumDynamicBlockType BlockTyoe { get; private set; }
    public float[] BlockParam { get; private set; }
    public List<int> InteractionID { get; private set; }
    public bool acceptLight { get; private set; }
    /// <summary>
    /// What the NPC says when talked to ("dialogue").
    /// </summary>
    public string Dialogue { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        ModelName = XmlUtil.GetAttribute<string>(data, "model");
        Dialogue = XmlUtil.GetAttribute<string>(data, "dialogue");
        Level = XmlUtil.GetAttribute<int>(data, "level");
        float scale = XmlUtil.GetAttribute<float>(data, "scaleRate");
        ScaleRate = scale > 0f ? scale : 1f;
        SelectType = (EnumSelectType)XmlUtil.GetAttribute<int>(data, "selectType");
        BelongType = XmlUtil.GetAttribute<int>(data, "belongType");
        string birth = XmlUtil.GetAttribute<string>(data, "birthEffect");
        birthEffectList = string.IsNullOrEmpty(birth) ? null : XmlUtil.ParseString<int>(birth, ';');
        ModelEffectID = XmlUtil.GetAttribute<int>(data, "modelEffectId");
        controllerPos = GetAttribut_vector3(data, "controllerPos");
        controllerRadius = XmlUtil.GetAttribute<float>(data, "controllerRadius");
        controllerHeight = XmlUtil.GetAttribute<float>(data, "controllerHeight");
        ActLevel = XmlUtil.GetAttribute<int>(data, "actLevel");
        BodiesDisappear = XmlUtil.GetAttribute<int>(data, "bodiesDisappear");
        bodiesDisappearTime = XmlUtil.GetAttribute<int>(data, "bodiesDisappearTime");
        BlockTyoe = (EnumDynamicBlockType)XmlUtil.GetAttribute<int>(data, "blockType");
        string block = XmlUtil.GetAttribute<string>(data, "blockParam");
        BlockParam = string.IsNullOrEmpty(block) ? new float[0] : XmlUtil.ParseString<float>(block, ';');
        string interaction = XmlUtil.GetAttribute<string>(data, "interaction");
        InteractionID = string.IsNullOrEmpty(interaction) ? new List<int>() : new List<int>(XmlUtil.ParseString<int>(interaction, ';'));
        acceptLight = XmlUtil.GetAttribute<bool>(data, "acceptLight");
    }
}
