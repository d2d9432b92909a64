using System.Xml;

/// <summary>
/// One row of the OnlineReward table: the reward for time online, counted in minutes from the
/// start of the day's online time; rows are claimed in id order.
/// </summary>
public class OnlineRewardPrototype : BasePrototype
{
    public int time { get; private set; }

    /// <summary>
    /// GameReward text of the reward.
    /// </summary>
    public string reward { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        time = XmlUtil.GetAttribute<int>(data, "time");
        reward = XmlUtil.GetAttribute<string>(data, "reward");
    }

    /// <summary>
    /// The online time the reward needs, in milliseconds.
    /// </summary>
    public long GetRealTime()
    {
        return time * 60000L;
    }
}
