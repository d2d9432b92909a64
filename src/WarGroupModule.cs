/*
 * Registers handlers for three war-group replies, each of which updates the WarGroupManager
 * singleton, and sends position-change, kick and exit requests built from their message ids. The
 * info reply replaces the stored group outright. Position and kick replies change it only when
 * their result reports success.
 */
using com.mile.common.message;

/// <summary>
/// War-group requests, and the replies that change the user's war group (WarGroupManager).
/// </summary>
public class WarGroupModule : BaseObject, IServerMessage
{
    public enum EGetWargroupInfoType { }
    public enum ELearnSkillType { }
    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCGetWarGroupInfoResult>(MessageID.GCGetWarGroupInfoResult, HandleWarGroupInfo);
        Singleton<NetManager>.Instance.Register<GCChangePositionResult>(MessageID.GCChangePositionResult, HandleChangePosition);
        Singleton<NetManager>.Instance.Register<GCKickMemberResult>(MessageID.GCKickMemberResult, HandleKickMember);
    }

    private void HandleWarGroupInfo(int msgId, GCGetWarGroupInfoResult data)
    {
        // SetWarGroup clears the member list before copying the reply's members, so anyone missing
        // from this reply is dropped.
        Singleton<WarGroupManager>.Instance.SetWarGroup(data.WarGroup);
    }

    private void HandleChangePosition(int msgId, GCChangePositionResult data)
    {
        if (!NetManager.ResultSuccess(data.Result))
        {
            return;
        }
        // Entries are applied in order; one carrying the leader position also moves chairmanId to
        // that player, so a handover listing both old and new leader updates each.
        foreach (PositionData position in data.positionDataList)
        {
            Singleton<WarGroupManager>.Instance.SetPosition(position.PlayerId, position.Position);
        }
    }

    private void HandleKickMember(int msgId, GCKickMemberResult data)
    {
        if (NetManager.ResultSuccess(data.Result))
        {
            // RemoveAll drops every entry with that id.
            Singleton<WarGroupManager>.Instance.RemoveMember(data.PlayerGuid);
        }
    }

    /// <summary>
    /// Gives the member a position; the leader position hands the leadership over.
    /// </summary>
    public static void SendWarGroupChangePosRequest(long playerId, int position)
    {
        CGChangePositionMsg request = (CGChangePositionMsg)PacketDistributed.CreatePacket(MessageID.CGChangePositionMsg);
        request.PlayerGuid = playerId;
        request.Position = position;
        Singleton<NetManager>.Instance.Send(request);
    }

    public static void SendWarGroupKickOutRequest(long playerId)
    {
        CGKickMemberMsg request = (CGKickMemberMsg)PacketDistributed.CreatePacket(MessageID.CGKickMemberMsg);
        request.PlayerGuid = playerId;
        Singleton<NetManager>.Instance.Send(request);
    }

    public static void SendWarGroupExitRequest()
    {
        // The exit request carries no fields, and nothing in WarGroupManager changes until a later
        // reply arrives.
        Singleton<NetManager>.Instance.Send(PacketDistributed.CreatePacket(MessageID.CGExitWarGroupMsg));
    }
}
