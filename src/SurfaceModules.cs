using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The user's mounts: the unlocked ones and the one chosen to ride (GCMountInfo), getting on
/// and off (CGGetMountMsg, answered by GCGetMountResult).
/// </summary>
public class MountModule : BaseObject, IServerMessage
{
    /// <summary>
    /// The mount chosen to ride; 0 without one.
    /// </summary>
    public int CurrentSelectId { get; private set; }

    /// <summary>
    /// The unlocked mounts by Mount row.
    /// </summary>
    public readonly Dictionary<int, MountInfoMsg> mounts = new Dictionary<int, MountInfoMsg>();

    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCMountInfo>(MessageID.GCMountInfo, HandleMountInfo);
        Singleton<NetManager>.Instance.Register<GCGetMountResult>(MessageID.GCGetMountResult, HandleGetMountResult);
    }

    private void HandleMountInfo(int msgId, GCMountInfo msg)
    {
        CurrentSelectId = msg.EquipMountId;
        mounts.Clear();
        foreach (MountInfoMsg info in msg.mountInfoList)
        {
            mounts[info.MountId] = info;
        }
    }

    /// <summary>
    /// The user got on the mount MountId, or off it with 0.
    /// </summary>
    private void HandleGetMountResult(int msgId, GCGetMountResult msg)
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        if (user != null)
        {
            user.SetMount(msg.MountId);
            user.StartMount(msg.MountId, null);
        }
    }

    protected override void OnRelease()
    {
        CurrentSelectId = 0;
        mounts.Clear();
        base.OnRelease();
    }

    /// <summary>
    /// Asks to get on the chosen mount (true) or off it (false).
    /// </summary>
    public static void SendMsgCGGetMountMsg(bool mount)
    {
        CGGetMountMsg msg = PacketDistributed.CreatePacket(MessageID.CGGetMountMsg) as CGGetMountMsg;
        msg.State = mount ? 1 : 0;
        Singleton<NetManager>.Instance.Send(msg);
    }
}

/// <summary>
/// The user's transformation cards (GCInitTransformers at sign-in).
/// </summary>
public class TransformersModule : BaseObject, IServerMessage
{
    /// <summary>
    /// The unlocked cards by Transformers row.
    /// </summary>
    public readonly Dictionary<int, TransformersInfo> transformers = new Dictionary<int, TransformersInfo>();

    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCInitTransformers>(MessageID.GCInitTransformers, HandleInitTransformers);
    }

    private void HandleInitTransformers(int msgId, GCInitTransformers msg)
    {
        transformers.Clear();
        foreach (TransformersInfo info in msg.transformersInfoListList)
        {
            transformers[info.TransId] = info;
        }
    }

    protected override void OnRelease()
    {
        transformers.Clear();
        base.OnRelease();
    }

    /// <summary>
    /// The unlocked card of the form that lasts longest (one for ever first); null without one.
    /// </summary>
    public TransformersInfo GetUnLockMaxTimeData(int modelGroupId)
    {
        TransformersInfo best = null;
        int bestLimit = 0;
        foreach (TransformersInfo info in transformers.Values)
        {
            TransformersPrototype row = Singleton<PrototypeManager>.Instance.GetPrototype<TransformersPrototype>(info.TransId);
            if (row == null || row.modelGroupId != modelGroupId || info.IsExpiration != 0)
            {
                continue;
            }
            if (best == null || SurfaceTime.Longer(row.timeLimit, info.ExpirationTime, bestLimit, best.ExpirationTime))
            {
                best = info;
                bestLimit = row.timeLimit;
            }
        }
        return best;
    }
}

/// <summary>
/// The user's fashion (GCExteriorInfo).
/// </summary>
public class ExteriorModule : BaseObject, IServerMessage
{
    public int EquipExteriorId { get; private set; }

    /// <summary>
    /// The unlocked fashion by Exterior row.
    /// </summary>
    public readonly Dictionary<int, ExteriorInfoMsg> exteriors = new Dictionary<int, ExteriorInfoMsg>();

    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCExteriorInfo>(MessageID.GCExteriorInfo, HandleExteriorInfo);
    }

    private void HandleExteriorInfo(int msgId, GCExteriorInfo msg)
    {
        EquipExteriorId = msg.EquipExteriorId;
        exteriors.Clear();
        foreach (ExteriorInfoMsg info in msg.exteriorInfoList)
        {
            exteriors[info.ExteriorId] = info;
        }
    }

    protected override void OnRelease()
    {
        EquipExteriorId = 0;
        exteriors.Clear();
        base.OnRelease();
    }

    /// <summary>
    /// The unlocked fashion of the model and colour that lasts longest; null without one.
    /// </summary>
    public ExteriorInfoMsg GetUnLockMaxTimeData(int modelGroupId, int colourId)
    {
        ExteriorInfoMsg best = null;
        int bestLimit = 0;
        foreach (ExteriorInfoMsg info in exteriors.Values)
        {
            ExteriorPrototype row = Singleton<PrototypeManager>.Instance.GetPrototype<ExteriorPrototype>(info.ExteriorId);
            if (row == null || row.modelGroupId != modelGroupId || row.colourId != colourId)
            {
                continue;
            }
            if (best == null || SurfaceTime.Longer(row.timeLimit, info.TimeLimit, bestLimit, best.TimeLimit))
            {
                best = info;
                bestLimit = row.timeLimit;
            }
        }
        return best;
    }
}

/// <summary>
/// The user's wings.
/// </summary>
public class WingsModule : BaseObject
{
    /// <summary>
    /// The unlocked wings by Wings row.
    /// </summary>
    public readonly Dictionary<int, WingsInfoMsg> wings = new Dictionary<int, WingsInfoMsg>();

    protected override void OnRelease()
    {
        wings.Clear();
        base.OnRelease();
    }

    /// <summary>
    /// The unlocked wings of the model and colour that last longest; null without them.
    /// </summary>
    public WingsInfoMsg GetUnLockMaxTimeData(int modelGroupId, int colourId)
    {
        WingsInfoMsg best = null;
        int bestLimit = 0;
        foreach (WingsInfoMsg info in wings.Values)
        {
            WingsPrototype row = Singleton<PrototypeManager>.Instance.GetPrototype<WingsPrototype>(info.WingsId);
            if (row == null || row.modelGroupId != modelGroupId || row.colourId != colourId)
            {
                continue;
            }
            if (best == null || SurfaceTime.Longer(row.timeLimit, info.TimeLimit, bestLimit, best.TimeLimit))
            {
                best = info;
                bestLimit = row.timeLimit;
            }
        }
        return best;
    }
}

/// <summary>
/// Which of two unlocked appearance rows lasts longer.
/// </summary>
public static class SurfaceTime
{
    /// <summary>
    /// Whether the row with days limit (below 0 for ever) running out at time outlasts the other.
    /// </summary>
    public static bool Longer(int limit, long time, int otherLimit, long otherTime)
    {
        if (otherLimit < 0)
        {
            return false;
        }
        return limit < 0 || time > otherTime;
    }
}
