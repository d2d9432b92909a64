using System.Collections.Generic;
using Xunit;

/// <summary>
/// The team functions of the pop-up menu, as the team's captain and as a player: each request
/// reaches the server stand-in with the player the menu was shown for.
/// </summary>
public class TeamTests : ScreenTest
{
    private const long Applicant = 3003;

    private readonly TeamModule m_Team;

    public TeamTests()
    {
        m_Team = ModuleManager.Instance.GetModule<TeamModule>();
    }

    [Fact]
    public void CaptainAnswersApplicantsHandsOverKicksInvitesAndCalls()
    {
        m_Server.Server.Team.SetTeam(500, User, Other);
        Frames.Until(() => m_Team.IsCaptain);

        PopMenuTests.ShowAndClick(4, Applicant, "同意申请");
        Received("CGJoinTeam {PlayerId=" + Applicant + "}");
        PopMenuTests.ShowAndClick(4, Applicant, "拒绝申请");
        Received("CGRefuseAskPlayer {PlayerId=" + Applicant + "}");

        PopMenuTests.ShowAndClick(3, Applicant, "踢出队伍");
        Received("CGLeaveTeam {Reason=1, BeLeaveMember=" + Applicant + "}");

        List<Notification> invites = new List<Notification>();
        ControllerHandler onInvite = n => invites.Add(n);
        Singleton<MessageController>.Instance.AddNotification("ShowInvitePanel", onInvite);
        PopMenuTests.ShowAndClick(6, null, "邀请好友");
        PopMenuTests.ShowAndClick(6, null, "邀请附近玩家");
        Singleton<MessageController>.Instance.RemoveNotification("ShowInvitePanel", onInvite);
        Assert.Equal(new object[] { 0, 1 }, invites.ConvertAll(n => n.Content));

        // The war-group call shows only to a captain in a war group.
        PopMenuTests.Show(6, null);
        Assert.False(PopMenuTests.Button("帮派召集").gameObject.activeSelf);
        PopMenuTests.ShowAndClick(6, null, "队伍召集");
        Received("CGSendChatMsg {Channel=" + (int)EnumChatChannel.MakeTeam + ", contentList=[\"6\u0001" + User + "\u0001\u0001队伍召集中，点击加入\u0001500\"]}");

        // The captain's own row has no hand-over; handing over to a member ends the captaincy.
        PopMenuTests.Show(3, User);
        Assert.False(PopMenuTests.Button("转移队长").gameObject.activeSelf);
        PopMenuTests.ShowAndClick(3, Other, "转移队长");
        Received("CGSwapCaptain {PlayerID=" + Other + "}");
        Frames.Until(() => !m_Team.IsCaptain);
        Assert.Equal(Other, m_Team.CaptainInfo.PlayerID);
    }

    [Fact]
    public void PlayerAppliesInvitesAsksForCaptaincyAndLeaves()
    {
        // Out of a team: apply to a player in a team, invite one without.
        PopMenuTests.Show(5, new List<object> { Other, 0, "other" });
        Assert.False(PopMenuTests.Button("申请入队").gameObject.activeSelf);
        PopMenuTests.ShowAndClick(5, new List<object> { Other, 0, "other" }, "邀请入队");
        Received("CGInviteJoinTeam {beInviterIdsList=[" + Other + "]}");
        Assert.True(PopMenuTests.TipShown("已邀请other加入队伍"));
        PopMenuTests.ShowAndClick(5, new List<object> { Other, 1, "other" }, "申请入队");
        Received("CGJoinAskList {TeamId=0, TargetPlayerId=" + Other + "}");

        // In a team as a member: a player who already has a team only gets the tip.
        m_Server.Server.Team.SetTeam(500, Other, User);
        Frames.Until(() => m_Team.IsInTeam);
        PopMenuTests.ShowAndClick(5, new List<object> { Applicant, 1, "third" }, "邀请入队");
        Assert.True(PopMenuTests.TipShown("third已经有队伍了"));

        PopMenuTests.ShowAndClick(3, Other, "申请队长");
        Received("CGApplyCaptain {}");

        PopMenuTests.ShowAndClick(3, Other, "离开队伍");
        Assert.DoesNotContain("CGLeaveTeam", m_Server.Output.ToString());
        PopMenuTests.Confirm("确定要离开队伍吗？");
        Received("CGLeaveTeam {Reason=0, BeLeaveMember=" + User + "}");
        Frames.Until(() => !m_Team.IsInTeam);
    }
}
