// Part of the game server stand-in: the team and war-group answers. The team and the war group
// are what a test (or a run) sets up with SetTeam / SetWarGroup, which push them to the client;
// the requests that change them are answered from them.
using System;
using System.Collections.Generic;
using com.mile.common.message;

public class TeamService
{
    private const int Success = 1;

    private readonly GameServer m_Server;
    private long m_TeamId;
    private long m_CaptainId;
    private readonly List<long> m_Members = new List<long>();
    private readonly Dictionary<long, MemberData> m_WarGroupMembers = new Dictionary<long, MemberData>();

    public TeamService(GameServer server)
    {
        m_Server = server;
        server.Answer(MessageID.CGSelfTeamInfo, request => new PacketDistributed[] { SelfTeamInfo() });
        server.Answer(MessageID.CGJoinTeam, AgreeApply);
        server.Answer(MessageID.CGSwapCaptain, SwapCaptain);
        server.Answer(MessageID.CGLeaveTeam, LeaveTeam);
        server.Answer(MessageID.CGChangePositionMsg, ChangePosition);
        server.Answer(MessageID.CGKickMemberMsg, KickMember);
    }

    /// <summary>
    /// Makes the team (the captain first among the members) and pushes it to the client.
    /// </summary>
    public void SetTeam(long teamId, long captainId, params long[] members)
    {
        m_TeamId = teamId;
        m_CaptainId = captainId;
        m_Members.Clear();
        m_Members.Add(captainId);
        m_Members.AddRange(members);
        m_Server.Push(SelfTeamInfo());
    }

    /// <summary>
    /// Makes the war group from (id, name, position) members and pushes it to the client.
    /// </summary>
    public void SetWarGroup(string name, long leaderId, params (long id, string name, int position)[] members)
    {
        WarGroupData warGroup = new WarGroupData();
        WarGroupBase1 base1 = new WarGroupBase1();
        base1.Name = name;
        base1.LeaderUid = leaderId;
        warGroup.WarGroupBase1 = base1;
        m_WarGroupMembers.Clear();
        foreach (var member in members)
        {
            MemberData data = new MemberData();
            data.PlayerGuid = member.id;
            data.Name = member.name;
            data.Position = member.position;
            warGroup.AddMembers(data);
            m_WarGroupMembers[member.id] = data;
        }
        GCGetWarGroupInfoResult result = new GCGetWarGroupInfoResult();
        result.WarGroup = warGroup;
        m_Server.Push(result);
    }

    private GCSelfTeamInfo SelfTeamInfo()
    {
        GCSelfTeamInfo reply = new GCSelfTeamInfo();
        reply.Result = Success;
        if (m_Members.Count > 0)
        {
            TeamInfo team = new TeamInfo();
            team.TeamId = m_TeamId;
            team.CaptainId = m_CaptainId;
            foreach (long id in m_Members)
            {
                team.AddMembers(Member(id));
            }
            reply.TeamInfo = team;
        }
        return reply;
    }

    private static TeamMember Member(long id)
    {
        TeamMember member = new TeamMember();
        member.PlayerID = id;
        member.NickName = "player" + id;
        return member;
    }

    private IEnumerable<PacketDistributed> AgreeApply(PacketDistributed message)
    {
        long id = ((CGJoinTeam)message).PlayerId;
        m_Members.Add(id);
        GCJoinTeam reply = new GCJoinTeam();
        reply.NewMember = Member(id);
        reply.Result = Success;
        yield return reply;
    }

    private IEnumerable<PacketDistributed> SwapCaptain(PacketDistributed message)
    {
        m_CaptainId = ((CGSwapCaptain)message).PlayerID;
        GCSwapCaptain reply = new GCSwapCaptain();
        reply.CaptainId = m_CaptainId;
        reply.Result = Success;
        yield return reply;
    }

    private IEnumerable<PacketDistributed> LeaveTeam(PacketDistributed message)
    {
        CGLeaveTeam request = (CGLeaveTeam)message;
        m_Members.Remove(request.BeLeaveMember);
        GCLeaveTeam reply = new GCLeaveTeam();
        reply.LeaveMemberId = request.BeLeaveMember;
        reply.Reason = request.Reason;
        reply.Result = Success;
        yield return reply;
    }

    /// <summary>
    /// Gives the member the position; a new leader's old position goes to the old leader.
    /// </summary>
    private IEnumerable<PacketDistributed> ChangePosition(PacketDistributed message)
    {
        CGChangePositionMsg request = (CGChangePositionMsg)message;
        GCChangePositionResult reply = new GCChangePositionResult();
        reply.Result = Success;
        MemberData member;
        if (m_WarGroupMembers.TryGetValue(request.PlayerGuid, out member))
        {
            foreach (MemberData other in m_WarGroupMembers.Values)
            {
                if (other != member && other.Position == request.Position && request.Position == 1)
                {
                    other.Position = member.Position;
                    reply.AddPositionData(Position(other));
                }
            }
            member.Position = request.Position;
            reply.AddPositionData(Position(member));
        }
        yield return reply;
    }

    private static PositionData Position(MemberData member)
    {
        PositionData position = new PositionData();
        position.PlayerId = member.PlayerGuid;
        position.Position = member.Position;
        return position;
    }

    private IEnumerable<PacketDistributed> KickMember(PacketDistributed message)
    {
        long id = ((CGKickMemberMsg)message).PlayerGuid;
        m_WarGroupMembers.Remove(id);
        GCKickMemberResult reply = new GCKickMemberResult();
        reply.PlayerGuid = id;
        reply.Result = Success;
        yield return reply;
    }
}
