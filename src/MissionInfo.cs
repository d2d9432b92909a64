using com.mile.common.message;

/// <summary>
/// One mission the user has: its row, the server's state of it (TaskInfor) and its logic.
/// </summary>
public class MissionInfo
{
    public int missionId;
    public MissionPrototype table_Mission;
    public TaskInfor TaskInformation;
    public MissionBaseLogic missionLogic;
    /// <summary>Received now, rather than loaded with the user's missions.</summary>
    public bool isNewMission;

    /// <summary>
    /// Takes the server's state; false when the Mission table has no row for it.
    /// </summary>
    public bool OnInit(TaskInfor info)
    {
        if (info == null)
        {
            return false;
        }
        table_Mission = Singleton<PrototypeManager>.Instance.GetPrototype<MissionPrototype>(info.TaskID);
        if (table_Mission == null)
        {
            GameLog.LogCtrl.Error(" Mission Prototype Is Null " + info.TaskID);
            return false;
        }
        missionId = info.TaskID;
        TaskInformation = info;
        missionLogic = new MissionBaseLogic(this);
        return true;
    }

    public void RefreshMission(TaskInfor info)
    {
        TaskInformation = info;
    }

    public void OnStart()
    {
        missionLogic.OnStart();
    }

    public void OnStop()
    {
        missionLogic.OnStop();
    }

    public void OnEnd()
    {
        missionLogic.OnStop();
    }

    public bool IsAvailable()
    {
        return table_Mission != null && TaskInformation != null && missionLogic != null;
    }

    public MissionStatusType GetMissionStatus()
    {
        return TaskInformation == null ? MissionStatusType.None : (MissionStatusType)TaskInformation.Status;
    }

    /// <summary>
    /// The NPC the mission leads to now: the one of the task while under way, the one it is
    /// handed in to when complete; 0 for none.
    /// </summary>
    public int GetTargetNpcId()
    {
        switch (GetMissionStatus())
        {
            case MissionStatusType.NotComplete:
                return table_Mission.notCompleteNpc;
            case MissionStatusType.Complete:
                return table_Mission.completeNpc;
        }
        return 0;
    }

    /// <summary>
    /// Whether the entity is the NPC the mission leads to now.
    /// </summary>
    public bool IsMissionTarget(BaseEntity obj, bool isSelect)
    {
        NPCEntity npc = obj as NPCEntity;
        if (!IsAvailable() || npc == null || npc.npcPrototype == null)
        {
            return false;
        }
        int target = GetTargetNpcId();
        return target > 0 && npc.npcPrototype.PrototypeId == target;
    }
}

/// <summary>
/// The work of a mission: its kind (from the row's logicType), started by auto-questing and
/// stopped when paused, stopped or ended.
/// </summary>
public class MissionBaseLogic
{
    private readonly MissionInfo m_Info;

    public bool IsRunning { get; private set; }

    public MissionBaseLogic(MissionInfo info)
    {
        m_Info = info;
    }

    public static bool MissionIsAvailable(MissionInfo info)
    {
        return info != null && info.IsAvailable();
    }

    public EnumMissionLogicType GetEmunMissionType()
    {
        return (EnumMissionLogicType)m_Info.table_Mission.logicType;
    }

    public void OnStart()
    {
        IsRunning = true;
        GameLog.LogCtrl.Debug("Mission start " + m_Info.missionId + " " + GetEmunMissionType() + " " + m_Info.GetMissionStatus());
    }

    public void OnStop()
    {
        IsRunning = false;
    }
}
