// Part of the game server stand-in: the mounts. It keeps the mounts a test gives the role
// (SetMounts, pushed as GCMountInfo) and answers getting on (CGGetMountMsg State 1: on the chosen
// mount) and off (State 0) with GCGetMountResult.
using System.Collections.Generic;
using com.mile.common.message;

public class SurfaceService
{
    private readonly GameServer m_Server;
    private int m_EquipMountId;

    public SurfaceService(GameServer server)
    {
        m_Server = server;
        server.Answer(MessageID.CGGetMountMsg, GetMount);
    }

    /// <summary>
    /// Unlocks the mounts for good, chooses the first to ride and pushes them to the client.
    /// </summary>
    public void SetMounts(params int[] mountIds)
    {
        GCMountInfo info = new GCMountInfo();
        m_EquipMountId = mountIds.Length > 0 ? mountIds[0] : 0;
        info.EquipMountId = m_EquipMountId;
        foreach (int id in mountIds)
        {
            MountInfoMsg mount = new MountInfoMsg();
            mount.MountId = id;
            mount.TimeLimit = 0;
            info.AddMountInfo(mount);
        }
        m_Server.Push(info);
    }

    private IEnumerable<PacketDistributed> GetMount(PacketDistributed message)
    {
        CGGetMountMsg request = (CGGetMountMsg)message;
        GCGetMountResult result = new GCGetMountResult();
        result.MountId = request.State == 1 ? m_EquipMountId : 0;
        result.Result = 1;
        yield return result;
    }
}
