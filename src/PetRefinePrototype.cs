/*
 * Loads one pet refine step from an XML node: an attribute entry id, evolution limits, item and
 * money cost lists, the next level and the skill grid. The limits string is parsed here into
 * nested integer lists, while the other lists go through GetPrototypeListInt.
 */
using System.Collections.Generic;
using System.Xml;

public class PetRefinePrototype : BasePrototype
{
    // 经验属性条目
    public int AttrInfo { get; private set; }

    // 进化条件
    public List<List<int>> Limit { get; private set; }

    // 进化消耗
    public List<int> Cost { get; private set; }

    // 法币消耗
    public List<int> Money { get; private set; }

    // 下一等级
    public int NextLevel { get; private set; }

    // 技能栏
    public List<int> SkillGrid { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        AttrInfo = XmlUtil.GetAttribute<int>(data, "attrInfo");

        Limit = new List<List<int>>();
        // evolutionLimit holds groups split by '|' and numbers split by ','; "1,2|3" becomes
        // [[1,2],[3]], while an empty string or empty group throws FormatException from int.Parse.
        string[] parts = XmlUtil.GetAttribute<string>(data, "evolutionLimit").Split('|');
        foreach (var part in parts)
        {
            List<int> grid = new List<int>();
            string[] jewels = part.Split(',');
            foreach (var jewel in jewels)
            {
                grid.Add(int.Parse(jewel));
            }
            Limit.Add(grid);
        }

        Cost = GetPrototypeListInt(data, "advancedItem");
        Money = GetPrototypeListInt(data, "cost");
        NextLevel = XmlUtil.GetAttribute<int>(data, "nextLevel");
        SkillGrid = GetPrototypeListInt(data, "skillGrid");
    }
}
