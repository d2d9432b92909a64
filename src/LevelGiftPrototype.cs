using System.Xml;

/// <summary>
/// One row of the LevelGift table: the gift a level earns; the row id is the level.
/// </summary>
public class LevelGiftPrototype : BasePrototype
{
    public int level { get; private set; }

    /// <summary>
    /// GameReward text of the gift.
    /// </summary>
    public string reward { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        level = XmlUtil.GetAttribute<int>(data, "level");
        reward = XmlUtil.GetAttribute<string>(data, "reward");
    }
}
