// Part of the game server stand-in: the mission and mentor answers. A task asked for by type
// (CGReciveTask) comes back as a new task, the first task of the type in TaskOfType; the
// Novitiate requests are answered as done, building each reply from the request.
using System;
using System.Collections.Generic;
using com.mile.common.message;

public class MissionService
{
    private const int Success = 1;
    /// <summary>GCTaskInforBack Type of a new task; TaskInfor Status of a task under way.</summary>
    private const int New = 0;
    private const int NotComplete = 1;
    /// <summary>A day, in milliseconds: the cool-down after leaving a teacher.</summary>
    private const long CoolDown = 24L * 3600 * 1000;

    /// <summary>
    /// The task given for each task type (the shipped Mission rows 2001, 3001, 4001, 5001).
    /// </summary>
    public readonly Dictionary<int, int> TaskOfType = new Dictionary<int, int> { { 2, 2001 }, { 3, 3001 }, { 4, 4001 }, { 5, 5001 } };

    public MissionService(GameServer server)
    {
        server.Answer(MessageID.CGReciveTask, ReciveTask);
        server.Answer(MessageID.CGTakeAsMaster, request => One(Result<GCTakeAsMaster>(r => r.Result = Success)));
        server.Answer(MessageID.CGApplyChoice, request => One(Result<GCApplyChoice>(r => r.Result = Success)));
        server.Answer(MessageID.CGDelMaster, request => One(Result<GCDelMaster>(r =>
        {
            r.Result = Success;
            r.CdTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + CoolDown;
        })));
        server.Answer(MessageID.CGDelPupil, request => One(Result<GCDelPupil>(r =>
        {
            r.Result = Success;
            r.Guid = ((CGDelPupil)request).Guid;
        })));
        server.Answer(MessageID.CGGraduate, request => One(Result<GCGraduateChoiceResult>(r =>
        {
            r.Result = Success;
            r.Guid = ((CGGraduate)request).Guid;
        })));
        server.Answer(MessageID.CGGraduateChoice, request => One(Result<GCGraduateChoiceResult>(r => r.Result = ((CGGraduateChoice)request).Operate)));
        server.Answer(MessageID.CGGetNovitiateReward, request => One(Result<GCGetNovitiateReward>(r =>
        {
            CGGetNovitiateReward get = (CGGetNovitiateReward)request;
            r.Result = Success;
            r.Id = get.Id;
            r.Guid = get.Guid;
        })));
    }

    private IEnumerable<PacketDistributed> ReciveTask(PacketDistributed request)
    {
        int taskId;
        if (!TaskOfType.TryGetValue(((CGReciveTask)request).Type, out taskId))
        {
            return new PacketDistributed[0];
        }
        TaskInfor info = new TaskInfor();
        info.TaskID = taskId;
        info.Status = NotComplete;
        GCTaskInforBack reply = new GCTaskInforBack();
        reply.Type = New;
        reply.TaskInfors = info;
        return One(reply);
    }

    private static T Result<T>(Action<T> fill) where T : PacketDistributed, new()
    {
        T reply = new T();
        fill(reply);
        return reply;
    }

    private static IEnumerable<PacketDistributed> One(PacketDistributed reply)
    {
        return new PacketDistributed[] { reply };
    }
}
