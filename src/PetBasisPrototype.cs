/*
 * Loads one pet's base data from an XML node. This covers its model, attack type, born skill,
 * description, combat and activation levels, scale and head icon, the item list for huanhua and
 * the attribute prototype id. It also reads capsule collider settings, parsed from a five-number
 * boxParam string.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class PetBasisPrototype : BasePrototype
{
    // 模型
    public string Model { get; private set; }

    // 攻击类型
    public int AttackType { get; private set; }

    // 出生技能组Id
    public int BornSkill { get; private set; }

    // 战斗等级
    public int CombatLevel { get; private set; }

    // 宠物描述
    public string PetDesc { get; private set; }

    // 近战目标点的偏移高度
    public float Height { get; private set; }

    // 宠物缩放 X10000
    public int Scale { get; private set; }

    // 属性Id
    public int AttributeId { get; private set; }

    // 头像Icon
    public string headIcon { get; private set; }

    // 幻化道具
    public List<int> HuanhuaItem { get; private set; }

    // 激活条件等级
    public int ActLevel { get; private set; }
    /// <summary> 宠物胶囊碰撞体的信息，到时候再根据模型调整，这个是要自定义的 </summary>
    public Vector3 controllerPos = new Vector3(0, 1, 0);

    /// <summary>
    /// These field defaults stay in place whenever boxParam does not yield exactly five numbers.
    /// </summary>
    public float controllerRadius = 0.5f;
    public float controllerHeight = 2;

    protected override void OnLoadData(XmlNode data)
    {
        Model = XmlUtil.GetAttribute<string>(data, "petModel");
        AttackType = XmlUtil.GetAttribute<int>(data, "attType");
        BornSkill = XmlUtil.GetAttribute<int>(data, "bornSkill");
        PetDesc = XmlUtil.GetAttribute<string>(data, "explain");
        CombatLevel = XmlUtil.GetAttribute<int>(data, "combatLevel");
        Height = XmlUtil.GetAttribute<float>(data, "height");
        Scale = XmlUtil.GetAttribute<int>(data, "scale");
        // The attribute name is spelled lllusionItem and must match the XML as written.
        HuanhuaItem = GetPrototypeListInt(data, "lllusionItem");
        ActLevel = XmlUtil.GetAttribute<int>(data, "actLevel");

        headIcon = XmlUtil.GetAttribute<string>(data, "headIcon");

        // AttributeId comes from the basePrototype attribute, not from an attribute named after
        // the property.
        AttributeId = XmlUtil.GetAttribute<int>(data, "basePrototype");

        string param = XmlUtil.GetAttribute<string>(data, "boxParam");
        // Numbers may be split by ASCII or full-width commas; "0,1,0,0.5,2" sets position (0,1,0),
        // radius 0.5 and height 2.
        float[] paramArr = XmlUtil.ParseString<float>(param, ',', '，');
        if (paramArr != null && paramArr.Length == 5)
        {
            controllerPos = new Vector3(paramArr[0], paramArr[1], paramArr[2]);
            controllerRadius = paramArr[3];
            controllerHeight = paramArr[4];
        }
        else
        {
            // A wrong count or a null parse only logs the prototype id, and loading goes on with
            // the default collider values.
            GameLog.LogCtrl.Error("NPC prototype boxparam error {0}", PrototypeId);
        }
    }
}
