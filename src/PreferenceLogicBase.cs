using com.mile.common.message;

/// <summary>
/// One running activity (its id is the activity id the server numbers, Sid): its name, where it
/// stands against the server clock (its OperateInfo times), and whether a refresh concerns it.
/// </summary>
public abstract class PreferenceLogicBase
{
    public int Id { get; private set; }

    public EnumPreferenceLogicType LogicType { get; private set; }

    protected PreferenceLogicBase(EnumPreferenceLogicType logicType, int id)
    {
        LogicType = logicType;
        Id = id;
    }

    /// <summary>
    /// The name of the OperationalActivities row of the activity, else the one its data gives.
    /// </summary>
    public string GetName()
    {
        OperationalActivitiesPrototype row = Singleton<PrototypeManager>.Instance.GetPrototype<OperationalActivitiesPrototype>(Id);
        if (row != null && !string.IsNullOrEmpty(row.Name))
        {
            return row.Name;
        }
        return GetDataName();
    }

    protected abstract string GetDataName();

    /// <summary>
    /// NotStart before the start time, End from the end time on, Start otherwise (also when the
    /// server sent no times).
    /// </summary>
    public EnumPreferenceStatus GetStatus()
    {
        PreferenceModule module = Singleton<PreferenceManager>.Instance.GetModule();
        OperateInfo info = module == null ? null : module.GetDataOperateInfo(Id);
        long now = Singleton<TimeManager>.Instance.GetUnixMilliseconds();
        long start = Singleton<PreferenceManager>.Instance.GetOperateInfoStartTime(info);
        long end = Singleton<PreferenceManager>.Instance.GetOperateInfoEndTime(info);
        if (start > 0 && now < start)
        {
            return EnumPreferenceStatus.NotStart;
        }
        if (end > 0 && now >= end)
        {
            return EnumPreferenceStatus.End;
        }
        return EnumPreferenceStatus.Start;
    }

    /// <summary>
    /// Whether the refresh concerns this activity: a LogicId refresh of its id; the kinds add
    /// their own cases.
    /// </summary>
    public virtual bool Refresh(EnumOperateType operaType, EnumPreferenceRefreshIdType refreshType, object[] param)
    {
        return refreshType == EnumPreferenceRefreshIdType.LogicId && param.Length > 0 && param[0] is int && (int)param[0] == Id;
    }

    public virtual void On_Update(float ElapsedSeconds)
    {
    }
}
