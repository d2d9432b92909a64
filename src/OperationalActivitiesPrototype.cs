using System.Xml;

/// <summary>
/// One row of the OperationalActivities table: an activity kind (row id = activity id) with its
/// name and how long it lasts in days (-1: the client removes it itself).
/// </summary>
public class OperationalActivitiesPrototype : BasePrototype
{
    public int duration { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        duration = XmlUtil.GetAttribute<int>(data, "duration");
    }
}
