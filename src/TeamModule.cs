using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The user's team as the server's team messages give it, and the team requests.
/// </summary>
public class TeamModule : BaseObject, IServerMessage
{
    /// <summary>
    /// CGLeaveTeam reasons: the user leaves, or the captain kicks a member out.
    /// </summary>
    public const int LeaveReasonLeave = 0;
    public const int LeaveReasonKick = 1;

    /// <summary>
    /// The user's team; null when the user has none.
    /// </summary>
    private TeamInfo m_Team;
    private long m_CaptainId;
    private readonly List<TeamMember> m_Members = new List<TeamMember>();

    public bool IsInTeam
    {
        get { return m_Team != null; }
    }

    public bool IsCaptain
    {
        get { return IsInTeam && m_CaptainId == Singleton<EntityManager>.Instance.UserId; }
    }

    /// <summary>
    /// Whether the user follows the captain around.
    /// </summary>
    public bool IsFollow;

    public int TeamMemberCount
    {
        get { return m_Members.Count; }
    }

    /// <summary>
    /// The members of the user's team, the user among them; empty out of a team.
    /// </summary>
    public List<TeamMember> CurrentTeamMemberList
    {
        get { return m_Members; }
    }

    /// <summary>
    /// The member with that player id in the user's team, or null.
    /// </summary>
    public static TeamMember GetMember(long playerId)
    {
        TeamModule team = ModuleManager.Instance.GetModule<TeamModule>();
        return team == null ? null : team.m_Members.Find(m => m.PlayerID == playerId);
    }

    /// <summary>
    /// The captain among the members; null out of a team.
    /// </summary>
    public TeamMember CaptainInfo
    {
        get { return IsInTeam ? m_Members.Find(m => m.PlayerID == m_CaptainId) : null; }
    }

    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCSelfTeamInfo>(MessageID.GCSelfTeamInfo, HandleSelfTeamInfo);
        Singleton<NetManager>.Instance.Register<GCCreateTeam>(MessageID.GCCreateTeam, HandleCreateTeam);
        Singleton<NetManager>.Instance.Register<GCJoinTeam>(MessageID.GCJoinTeam, HandleJoinTeam);
        Singleton<NetManager>.Instance.Register<GCLeaveTeam>(MessageID.GCLeaveTeam, HandleLeaveTeam);
        Singleton<NetManager>.Instance.Register<GCSwapCaptain>(MessageID.GCSwapCaptain, HandleSwapCaptain);
    }

    protected override void OnRelease()
    {
        SetTeam(null);
    }

    private void SetTeam(TeamInfo team)
    {
        m_Team = team != null && team.membersCount > 0 ? team : null;
        m_Members.Clear();
        m_CaptainId = 0;
        if (m_Team != null)
        {
            m_Members.AddRange(m_Team.membersList);
            m_CaptainId = m_Team.CaptainId;
        }
    }

    private void HandleSelfTeamInfo(int msgId, GCSelfTeamInfo data)
    {
        SetTeam(data.HasTeamInfo ? data.TeamInfo : null);
    }

    private void HandleCreateTeam(int msgId, GCCreateTeam data)
    {
        if (NetManager.ResultSuccess(data.Result))
        {
            SetTeam(data.TeamInfo);
        }
    }

    private void HandleJoinTeam(int msgId, GCJoinTeam data)
    {
        if (IsInTeam && NetManager.ResultSuccess(data.Result) && data.HasNewMember)
        {
            m_Members.RemoveAll(m => m.PlayerID == data.NewMember.PlayerID);
            m_Members.Add(data.NewMember);
        }
    }

    /// <summary>
    /// A member left or was kicked; when it is the user, the user has no team any more.
    /// </summary>
    private void HandleLeaveTeam(int msgId, GCLeaveTeam data)
    {
        if (!IsInTeam || !NetManager.ResultSuccess(data.Result))
        {
            return;
        }
        if (data.LeaveMemberId == Singleton<EntityManager>.Instance.UserId)
        {
            SetTeam(null);
            return;
        }
        m_Members.RemoveAll(m => m.PlayerID == data.LeaveMemberId);
    }

    private void HandleSwapCaptain(int msgId, GCSwapCaptain data)
    {
        if (IsInTeam && NetManager.ResultSuccess(data.Result))
        {
            m_CaptainId = data.CaptainId;
        }
    }

    /// <summary>
    /// Asks to join a team: the team's id, or 0 to join the team of that player.
    /// </summary>
    public void SendApply(long teamId, long playerId)
    {
        CGJoinAskList request = (CGJoinAskList)PacketDistributed.CreatePacket(MessageID.CGJoinAskList);
        request.TeamId = teamId;
        request.TargetPlayerId = playerId;
        Singleton<NetManager>.Instance.Send(request);
    }

    /// <summary>
    /// The captain lets the applicant in.
    /// </summary>
    public void SendAgreeApply(long playerId)
    {
        CGJoinTeam request = (CGJoinTeam)PacketDistributed.CreatePacket(MessageID.CGJoinTeam);
        request.PlayerId = playerId;
        Singleton<NetManager>.Instance.Send(request);
    }

    public void SendRefuseApply(long playerId)
    {
        CGRefuseAskPlayer request = (CGRefuseAskPlayer)PacketDistributed.CreatePacket(MessageID.CGRefuseAskPlayer);
        request.PlayerId = playerId;
        Singleton<NetManager>.Instance.Send(request);
    }

    public void SendApplyCaptain()
    {
        Singleton<NetManager>.Instance.Send(PacketDistributed.CreatePacket(MessageID.CGApplyCaptain));
    }

    public void SendChangeCaptain(long playerId)
    {
        CGSwapCaptain request = (CGSwapCaptain)PacketDistributed.CreatePacket(MessageID.CGSwapCaptain);
        request.PlayerID = playerId;
        Singleton<NetManager>.Instance.Send(request);
    }

    public void SendInvitation(long playerId)
    {
        CGInviteJoinTeam request = (CGInviteJoinTeam)PacketDistributed.CreatePacket(MessageID.CGInviteJoinTeam);
        request.AddBeInviterIds(playerId);
        Singleton<NetManager>.Instance.Send(request);
    }

    public void SendKick(long playerId)
    {
        SendLeaveTeam(LeaveReasonKick, playerId);
    }

    public void SendLeave()
    {
        SendLeaveTeam(LeaveReasonLeave, Singleton<EntityManager>.Instance.UserId);
    }

    private void SendLeaveTeam(int reason, long playerId)
    {
        CGLeaveTeam request = (CGLeaveTeam)PacketDistributed.CreatePacket(MessageID.CGLeaveTeam);
        request.Reason = reason;
        request.BeLeaveMember = playerId;
        Singleton<NetManager>.Instance.Send(request);
    }

    /// <summary>
    /// Calls players to the team: posts on the channel a line whose team link applies to the
    /// user's team.
    /// </summary>
    public void SendOneKeyCall(EnumChatChannel channel)
    {
        if (!IsInTeam)
        {
            return;
        }
        long userId = Singleton<EntityManager>.Instance.UserId;
        ChatData call = new ChatData(EnumChatData.Team, userId.ToString(), string.Empty,
            LangStringDefine.GetString(LangStringDefine.Team_OneKeyCall), m_Team.TeamId.ToString());
        ModuleManager.Instance.GetModule<ChatModule>().SendChatMessage(channel, new List<ChatData> { call });
    }
}
