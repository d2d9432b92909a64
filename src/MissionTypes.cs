using System.Xml;

/// <summary>
/// The kinds of missions (Mission "type"). The type names shown when a mission is received are
/// the Message rows 1628 + type (Treasure, Ghost, WarGroup, Team) and 1632 + type (Ride, Story).
/// </summary>
public enum EnumMissionType
{
    Main = 1,
    Treasure = 2,
    Ghost = 3,
    WarGroup = 4,
    Team = 5,
    Ride = 6,
    Story = 7,
    Novitiate = 8,
}

/// <summary>
/// What the player does to finish a mission (Mission "logicType").
/// </summary>
public enum EnumMissionLogicType
{
    Talk = 0,
    Level = 1,
    LookingItem = 2,
    Collection = 3,
    QiGong = 4,
    Identity = 5,
}

/// <summary>
/// What a GCTaskInforBack tells (its Type).
/// </summary>
public enum EnumMissionStatusType
{
    New = 0,
    Refresh = 1,
    Complete = 2,
    CompleteNext = 3,
}

/// <summary>
/// Where a mission stands (TaskInfor Status), and so what its NPC shows: NotComplete while it is
/// under way, Complete when it waits to be handed in.
/// </summary>
public enum MissionStatusType
{
    None = 0,
    NotComplete = 1,
    Complete = 2,
}

/// <summary>
/// The kind of a mission talk line (MissionTalk "talkType"); Default lines are not spoken by the
/// NPC's dialogue.
/// </summary>
public enum EnumTalkType
{
    Default = 0,
    Npc = 1,
}

/// <summary>
/// One row of the Mission table.
/// </summary>
public class MissionPrototype : BasePrototype
{
    public string name;
    public int type;
    public int logicType;
    /// <summary>1: a tutorial mission, never run by auto-questing.</summary>
    public int teach;
    /// <summary>1: finishing it ends auto-questing.</summary>
    public int ifAutotask;
    public int fuBenId;
    public int completeFubenId;
    /// <summary>"scene|x|y|z" where the mission is done, and where it is handed in.</summary>
    public string[] notCompletePosition;
    public string[] completePosition;
    /// <summary>The NPC of the mission while under way, and the one it is handed in to.</summary>
    public int notCompleteNpc;
    public int completeNpc;
    public string notCompleteTalk;
    /// <summary>MissionTalk ids ("1|2").</summary>
    public int[] completeTalk;

    protected override void OnLoadData(XmlNode data)
    {
        name = XmlUtil.GetAttribute<string>(data, "name");
        type = XmlUtil.GetAttribute<int>(data, "type");
        logicType = XmlUtil.GetAttribute<int>(data, "logicType");
        teach = XmlUtil.GetAttribute<int>(data, "teach");
        ifAutotask = XmlUtil.GetAttribute<int>(data, "ifAutotask");
        fuBenId = XmlUtil.GetAttribute<int>(data, "fuBenId");
        completeFubenId = XmlUtil.GetAttribute<int>(data, "completeFubenId");
        notCompletePosition = XmlUtil.ParseString<string>(XmlUtil.GetAttribute<string>(data, "notCompletePosition"), '|');
        completePosition = XmlUtil.ParseString<string>(XmlUtil.GetAttribute<string>(data, "completePosition"), '|');
        notCompleteNpc = XmlUtil.GetAttribute<int>(data, "notCompleteNpc");
        completeNpc = XmlUtil.GetAttribute<int>(data, "completeNpc");
        notCompleteTalk = XmlUtil.GetAttribute<string>(data, "notCompleteTalk");
        completeTalk = XmlUtil.ParseString<int>(XmlUtil.GetAttribute<string>(data, "completeTalk"), '|');
    }
}

/// <summary>
/// One row of the MissionTalk table: a line said when a mission is handed in.
/// </summary>
public class MissionTalkPrototype : BasePrototype
{
    public string talk;
    public int talkType;

    protected override void OnLoadData(XmlNode data)
    {
        talk = XmlUtil.GetAttribute<string>(data, "talk");
        talkType = XmlUtil.GetAttribute<int>(data, "talkType");
    }
}
