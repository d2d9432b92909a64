// The package's kinds of item (PackageItem.bid) as the appearance code names them: EnumBID.
global using ItemTableType = EnumBID;
using System;
using System.Collections.Generic;

/// <summary>
/// The data behind one tab of the appearance screen (transform, mount, fashion, wings).
/// </summary>
public interface ISurfaceUIable
{
    EnumSystemOpen GetSurfaceType();
    void Initial();
    void Release();
}

/// <summary>
/// One model of a tab: its colours (mount, fashion, wings) or straight its time limits
/// (transform, which has no colours).
/// </summary>
public class SurfaceDataGroup
{
    public int GroupId { get; private set; }
    public string Icon { get; private set; }
    public List<SurfaceDataColor> ListColors { get; private set; }
    /// <summary>
    /// The rows by prototype id.
    /// </summary>
    public Dictionary<int, SurfaceDataTime> ListTimes { get; private set; }

    public SurfaceDataGroup(int groupId, string icon)
    {
        GroupId = groupId;
        Icon = icon;
        ListColors = new List<SurfaceDataColor>();
        ListTimes = new Dictionary<int, SurfaceDataTime>();
    }

    public SurfaceDataColor GetColor(Predicate<SurfaceDataColor> match)
    {
        return ListColors.Find(match);
    }

    public void AddDataColor(SurfaceDataColor color)
    {
        ListColors.Add(color);
    }

    public void AddDataTime(SurfaceDataTime time)
    {
        ListTimes[time.Id] = time;
    }
}

/// <summary>
/// One colour of a model and its time limits.
/// </summary>
public class SurfaceDataColor
{
    public int GroupId { get; private set; }
    public int ColorId { get; private set; }
    public string Color { get; private set; }
    /// <summary>
    /// The rows by prototype id.
    /// </summary>
    public Dictionary<int, SurfaceDataTime> ListTimes { get; private set; }

    public SurfaceDataColor(int groupId, int colorId, string color)
    {
        GroupId = groupId;
        ColorId = colorId;
        Color = color;
        ListTimes = new Dictionary<int, SurfaceDataTime>();
    }

    public void AddDataTime(SurfaceDataTime time)
    {
        ListTimes[time.Id] = time;
    }
}

/// <summary>
/// One row of a model: the prototype id for one time limit (days, below 0 for ever).
/// </summary>
public class SurfaceDataTime
{
    public int Id { get; private set; }
    public int GroupId { get; private set; }
    public int ColorId { get; private set; }
    public string TimeDesc { get; private set; }
    public int TimeLimit { get; private set; }

    public SurfaceDataTime(int id, int groupId, int colorId, string timeDesc, int timeLimit)
    {
        Id = id;
        GroupId = groupId;
        ColorId = colorId;
        TimeDesc = timeDesc;
        TimeLimit = timeLimit;
    }
}

/// <summary>
/// The data of one appearance tab: Initial groups the rows of its table.
/// </summary>
public abstract class SurfaceData<T> : ISurfaceUIable where T : BasePrototype
{
    /// <summary>
    /// The rows of the table that match (all with null).
    /// </summary>
    public static List<T> GetDatas(Predicate<T> match)
    {
        List<T> list = Singleton<PrototypeManager>.Instance.GetTableList<T>();
        return match == null ? list : list.FindAll(match);
    }

    public abstract EnumSystemOpen GetSurfaceType();

    public void Initial()
    {
        Singleton<SurfaceManager>.Instance.RefreshGroupData(GetSurfaceType());
    }

    public void Release()
    {
    }
}

public class TransformersData : SurfaceData<TransformersPrototype>
{
    public override EnumSystemOpen GetSurfaceType()
    {
        return EnumSystemOpen.Apperance_transformer;
    }
}

public class SurfaceMountData : SurfaceData<MountPrototype>
{
    public override EnumSystemOpen GetSurfaceType()
    {
        return EnumSystemOpen.Apperance_ride;
    }
}

public class SurfaceExteriorData : SurfaceData<ExteriorPrototype>
{
    public override EnumSystemOpen GetSurfaceType()
    {
        return EnumSystemOpen.Apperance_fashion;
    }
}

public class SurfaceWingsData : SurfaceData<WingsPrototype>
{
    public override EnumSystemOpen GetSurfaceType()
    {
        return EnumSystemOpen.Apperance_wing;
    }
}

/// <summary>
/// The red dots of an appearance tab: the ids of the rows not yet looked at.
/// </summary>
public class PendingSurface
{
    private readonly HashSet<int> m_Ids = new HashSet<int>();

    public void SetStatus(int id, bool pending)
    {
        if (pending)
        {
            m_Ids.Add(id);
        }
        else
        {
            m_Ids.Remove(id);
        }
    }

    public bool GetStatus(int id)
    {
        return m_Ids.Contains(id);
    }
}

/// <summary>
/// An appearance item in the Item table: type SurfaceExterior, typeDetail what it unlocks.
/// </summary>
public enum SurfaceDefine
{
    Exterior = 1,
    Mount = 2,
    Wings = 3,
    Transformer = 4,
    SurfaceExterior = 5,
}

/// <summary>
/// The Item table's "type" column.
/// </summary>
public enum ItemType
{
    Normal = 0,
    /// <summary>
    /// An appearance item (SurfaceDefine.SurfaceExterior).
    /// </summary>
    Surface = 5,
}

/// <summary>
/// The Item table's "typeDetail" column for appearance items (as SurfaceDefine numbers them).
/// </summary>
public enum ItemChildTypeOtherEnum
{
    USE_SURFACEEXTERIOR = 1,
    USE_SURFACEMOUNT = 2,
    USE_SURFACEWING = 3,
    USE_SURFACETRFOM = 4,
}
