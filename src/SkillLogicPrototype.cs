using System.Xml;

/// <summary>
/// One row of the SkillLogic table: a skill at one level.
/// </summary>
public class SkillLogicPrototype : BasePrototype
{
    /// <summary>
    /// Skill level, from the "level" attribute.
    /// </summary>
    public int level { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        level = XmlUtil.GetAttribute<int>(data, "level");
    }
}
