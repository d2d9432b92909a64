using System.Xml;

/// <summary>
/// The user's place in the mentor system, and which of the two lists a record is in: Teacher
/// (the teachers' list; a teacher has disciples), Disciple (the disciples' list).
/// </summary>
public enum EnumNovitiateLevelType
{
    None = 0,
    Teacher = 1,
    Disciple = 2,
}

/// <summary>
/// One line of the mentor progress list: a text, or a milestone with its count and reward state.
/// </summary>
public class NovitiateProgressData
{
    public string Describe;
    public ProgressPrototype ProgressData;
    public bool IsGetReward;
    public int Number;
    public bool IsFinish;
}

/// <summary>
/// One row of the Progress table: a mentor milestone, reached when the count of its kind reaches
/// param.
/// </summary>
public class ProgressPrototype : BasePrototype
{
    public int type;
    public int param;
    public string Desc;

    protected override void OnLoadData(XmlNode data)
    {
        type = XmlUtil.GetAttribute<int>(data, "type");
        param = XmlUtil.GetAttribute<int>(data, "param");
        Desc = XmlUtil.GetAttribute<string>(data, "desc");
    }
}
