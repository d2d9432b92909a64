using System.Collections.Generic;
using com.mile.common.message;
using Xunit;

/// <summary>
/// The user's missions against the server stand-in: the task list at login, the task updates,
/// auto-questing, asking for a task of a type, and what stops and resumes the mission logic.
/// </summary>
public class MissionTests
{
    private static TaskInfor Task(int id, MissionStatusType status)
    {
        TaskInfor info = new TaskInfor();
        info.TaskID = id;
        info.Status = (int)status;
        return info;
    }

    private static GCTaskInforBack Update(EnumMissionStatusType type, TaskInfor info, int oldId = 0)
    {
        GCTaskInforBack msg = new GCTaskInforBack();
        msg.Type = (int)type;
        msg.TaskInfors = info;
        if (oldId != 0)
        {
            msg.OldTaskID = oldId;
        }
        return msg;
    }

    private static TaskStatus Status(EnumMissionType type, int stage, int total)
    {
        TaskStatus status = new TaskStatus();
        status.Type = (int)type;
        status.Stage = stage;
        status.Total = total;
        return status;
    }

    /// <summary>
    /// Enters the world and pushes the login task list: main task 1001 under way, no treasure
    /// task done of one today, the ghost task's one done.
    /// </summary>
    private static MissionManager Enter(TestServer test)
    {
        ScreenTest.SetUp(test);
        MissionManager manager = Singleton<MissionManager>.Instance;
        manager.StopAllMissionLogic();
        GCTaskListBack list = new GCTaskListBack();
        list.AddTaskInfors(Task(1001, MissionStatusType.NotComplete));
        list.AddTaskStatus(Status(EnumMissionType.Treasure, 0, 1));
        list.AddTaskStatus(Status(EnumMissionType.Ghost, 1, 1));
        test.Server.Push(list);
        Frames.Until(() => manager.GetMissionInfo(1001) != null);
        return manager;
    }

    private static void Leave(MissionManager manager)
    {
        manager.StopAllMissionLogic();
        manager.ClearMission();
        ModuleManager.Instance.GetModule<DungeonModule>().CurrentDungeonId = 0;
    }

    [Fact]
    public void UpdatesFromTheServerChangeTheMissionsAndGoOnWithAutoQuesting()
    {
        List<object> completed = new List<object>();
        List<object> notified = new List<object>();
        ControllerHandler onComplete = n => completed.Add(n.Content);
        ControllerHandler onNotify = n => notified.Add(n.Content);
        using (TestServer test = new TestServer())
        using (Frames f = new Frames())
        {
            MissionManager manager = Enter(test);
            Singleton<MessageController>.Instance.AddNotification("mission_complete", onComplete);
            Singleton<MessageController>.Instance.AddNotification("mission_notify", onNotify);
            try
            {
                // Auto-questing on 1001: its completion with the next task runs the next one.
                manager.AutoExecuteMission(1001);
                Assert.True(manager.GetMissionInfo(1001).missionLogic.IsRunning);
                test.Server.Push(Update(EnumMissionStatusType.CompleteNext, Task(1002, MissionStatusType.NotComplete), 1001));
                Frames.Until(() => manager.GetMissionInfo(1002) != null);
                Assert.Null(manager.GetMissionInfo(1001));
                Assert.Equal(new object[] { 1001 }, completed);
                Assert.True(manager.IsCompeleteMission(1001));
                Assert.Equal(1002, manager.CurRuningMissionId);
                Assert.True(manager.GetMissionInfo(1002).missionLogic.IsRunning);
                Assert.Single(notified);

                // Refresh: the task waits to be handed in.
                test.Server.Push(Update(EnumMissionStatusType.Refresh, Task(1002, MissionStatusType.Complete)));
                Frames.Until(() => notified.Count == 2);
                Assert.Equal(MissionStatusType.Complete, manager.GetMissionInfo(1002).GetMissionStatus());

                // A new task while auto-questing something else is logged, not started.
                test.Server.Push(Update(EnumMissionStatusType.New, Task(3001, MissionStatusType.NotComplete)));
                Frames.Until(() => notified.Count == 3);
                Assert.True(f.Logged("新增任务 ID 3001"));
                Assert.True(manager.GetMissionInfo(1002).missionLogic.IsRunning);

                // Complete: gone, told, and the auto-questing on it goes on with nothing else.
                test.Server.Push(Update(EnumMissionStatusType.Complete, Task(3001, MissionStatusType.Complete)));
                Frames.Until(() => completed.Count == 2);
                Assert.Null(manager.GetMissionInfo(3001));
                Assert.Equal(3001, completed[1]);
            }
            finally
            {
                Singleton<MessageController>.Instance.RemoveNotification("mission_complete", onComplete);
                Singleton<MessageController>.Instance.RemoveNotification("mission_notify", onNotify);
                Leave(manager);
            }
        }
    }

    [Fact]
    public void AskingForATaskOfATypeRunsItUntilStoppedPausedOrAwayInADungeon()
    {
        using (TestServer test = new TestServer())
        using (Frames f = new Frames())
        {
            MissionManager manager = Enter(test);
            try
            {
                // The ghost tasks of today are done: a tip, no request.
                Assert.False(MissionManager.SendMsgCGReciveTask((int)EnumMissionType.Ghost));
                Assert.True(f.Logged("tips: " + LangStringDefine.GetString(LangStringDefine.Mission_Finish_Ghost)));

                // A treasure task: asked for, received and run at once.
                Assert.True(MissionManager.SendMsgCGReciveTask((int)EnumMissionType.Treasure));
                Frames.Until(() => manager.GetMissionInfo(2001) != null);
                Assert.Contains("CGReciveTask {Type=2, TaskID=-1}", test.Output.ToString());
                MissionInfo treasure = manager.GetMissionInfo(2001);
                Assert.True(treasure.missionLogic.IsRunning);
                Assert.Equal(2001, manager.CurRuningMissionId);

                // Once held, the type is not asked for again.
                Assert.False(MissionManager.SendMsgCGReciveTask((int)EnumMissionType.Treasure));

                // A cutscene pauses it and keeps auto-questing; its end resumes it.
                manager.PlayMovie(true);
                Assert.False(treasure.missionLogic.IsRunning);
                Assert.True(manager.GetIsAutoMission());
                manager.PlayMovie(false);
                Assert.True(treasure.missionLogic.IsRunning);

                // Stopping ends auto-questing.
                manager.StopAllMissionLogic();
                Assert.False(treasure.missionLogic.IsRunning);
                Assert.False(manager.GetIsAutoMission());
                Assert.Equal(-1, manager.CurRuningMissionId);
            }
            finally
            {
                Leave(manager);
            }
        }
    }
}
