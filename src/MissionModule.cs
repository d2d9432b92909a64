using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The user's tasks as the server gives them: the tasks held (GCTaskListBack at login, then each
/// GCTaskInforBack), the daily progress of each task type and the tasks finished; hands each change
/// to MissionManager, and asks for a task of a type (CGReciveTask).
/// </summary>
public class MissionModule : BaseObject, IServerMessage
{
    public readonly List<TaskInfor> list_Mission = new List<TaskInfor>();
    private readonly Dictionary<EnumMissionType, TaskStatus> m_Status = new Dictionary<EnumMissionType, TaskStatus>();
    private readonly HashSet<int> m_Complete = new HashSet<int>();

    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCTaskListBack>(MessageID.GCTaskListBack, HandleTaskList);
        Singleton<NetManager>.Instance.Register<GCTaskInforBack>(MessageID.GCTaskInforBack, HandleTaskInfor);
    }

    protected override void OnRelease()
    {
        list_Mission.Clear();
        m_Status.Clear();
        m_Complete.Clear();
    }

    public TaskInfor GetTaskInfo(int missionId)
    {
        return list_Mission.Find(t => t.TaskID == missionId);
    }

    /// <summary>
    /// Today's progress of the type; null when the server sent none.
    /// </summary>
    public TaskStatus GetTaskStatus(EnumMissionType type)
    {
        TaskStatus status;
        return m_Status.TryGetValue(type, out status) ? status : null;
    }

    public bool IsCompleteMission(int missionId)
    {
        return m_Complete.Contains(missionId);
    }

    public static void SendMsgCGReciveTask(int missionType, int taskId)
    {
        CGReciveTask request = (CGReciveTask)PacketDistributed.CreatePacket(MessageID.CGReciveTask);
        request.SetType(missionType);
        request.SetTaskID(taskId);
        Singleton<NetManager>.Instance.Send(request);
    }

    private void HandleTaskList(int id, GCTaskListBack msg)
    {
        list_Mission.Clear();
        list_Mission.AddRange(msg.taskInforsList);
        m_Status.Clear();
        foreach (TaskStatus status in msg.taskStatusList)
        {
            m_Status[(EnumMissionType)status.Type] = status;
        }
        m_Complete.Clear();
        m_Complete.UnionWith(msg.completeTaskIDsList);
        Singleton<MissionManager>.Instance.InitialAllMission();
    }

    /// <summary>
    /// Keeps the task list in step with the update, then has MissionManager act on it.
    /// </summary>
    private void HandleTaskInfor(int id, GCTaskInforBack msg)
    {
        TaskInfor info = msg.TaskInfors;
        switch ((EnumMissionStatusType)msg.Type)
        {
            case EnumMissionStatusType.New:
            case EnumMissionStatusType.Refresh:
                SetTask(info);
                break;
            case EnumMissionStatusType.Complete:
                Finish(info.TaskID);
                break;
            case EnumMissionStatusType.CompleteNext:
                Finish(msg.OldTaskID);
                SetTask(info);
                break;
        }
        Singleton<MissionManager>.Instance.EventRefreshMission(msg);
    }

    private void SetTask(TaskInfor info)
    {
        int index = list_Mission.FindIndex(t => t.TaskID == info.TaskID);
        if (index >= 0)
        {
            list_Mission[index] = info;
        }
        else
        {
            list_Mission.Add(info);
        }
    }

    private void Finish(int missionId)
    {
        list_Mission.RemoveAll(t => t.TaskID == missionId);
        m_Complete.Add(missionId);
        MissionPrototype proto = Singleton<PrototypeManager>.Instance.GetPrototype<MissionPrototype>(missionId);
        TaskStatus status = proto == null ? null : GetTaskStatus((EnumMissionType)proto.type);
        if (status != null)
        {
            status.SetStage(status.Stage + 1);
        }
    }
}
