using UnityEngine;
using Xunit;

/// <summary>
/// The war-group functions of the pop-up menu: each shows only under the rights it checks, and
/// its request or screen carries the player the menu was shown for.
/// </summary>
public class WarGroupTests : ScreenTest
{
    private const long Elder = 3003;

    public WarGroupTests() : base(role => role.WarGroupId = 9)
    {
    }

    private static bool Shown(string name)
    {
        return PopMenuTests.Button(name).gameObject.activeSelf;
    }

    /// <summary>
    /// The position screen opened with the player's id; closed again.
    /// </summary>
    private static void PositionScreenOpenedFor(long playerId)
    {
        Frames.Step();
        GameObject screen = UIControlCenter.UIManager.GetUIObject(EnumUIType.WarGroupPosSettingPanel);
        Assert.Equal(playerId, screen.GetComponent<WarGroupPosSettingPanel>().PlayerId);
        UIControlCenter.UIManager.CloseMutexUI(EnumUIType.WarGroupPosSettingPanel);
    }

    [Fact]
    public void LeaderAndMemberSeeTheirFunctions()
    {
        m_Server.Server.Team.SetTeam(500, User, Other);
        m_Server.Server.Team.SetWarGroup("青龙帮", User, (User, "me", 1), (Other, "other", 4), (Elder, "elder", 3));
        Frames.Until(() => Singleton<WarGroupManager>.Instance.chairmanId == User
            && ModuleManager.Instance.GetModule<TeamModule>().IsCaptain);

        PopMenuTests.Show(7, Other);
        Assert.True(Shown("转让帮主") && Shown("职位调整") && Shown("踢出帮派"));
        Assert.False(Shown("退出帮派"));
        PopMenuTests.ShowAndClick(7, Other, "职位调整");
        PositionScreenOpenedFor(Other);

        PopMenuTests.ShowAndClick(7, Elder, "踢出帮派");
        Received("CGKickMemberMsg {PlayerGuid=" + Elder + "}");

        PopMenuTests.ShowAndClick(6, null, "帮派召集");
        Received("CGSendChatMsg {Channel=" + (int)EnumChatChannel.Gang + ", contentList=[\"6\u0001" + User + "\u0001\u0001队伍召集中，点击加入\u0001500\"]}");

        // No confirm box for one who is no member.
        PopMenuTests.ShowAndClick(7, 4004L, "转让帮主");
        Assert.Null(UIControlCenter.UIParent.GetComponentInChildren<MessageBoxUI>());

        PopMenuTests.ShowAndClick(7, Other, "转让帮主");
        Assert.DoesNotContain("CGChangePositionMsg", m_Server.Output.ToString());
        PopMenuTests.Confirm("确定要把青龙帮的帮主转让给other吗？");
        Received("CGChangePositionMsg {PlayerGuid=" + Other + ", Position=1}");
        Frames.Until(() => Singleton<WarGroupManager>.Instance.chairmanId == Other);

        // Now a plain member: only leaving is left.
        PopMenuTests.Show(7, Other);
        Assert.False(Shown("转让帮主") || Shown("职位调整") || Shown("踢出帮派"));
        PopMenuTests.ShowAndClick(7, Other, "退出帮派");
        Received("CGExitWarGroupMsg {}");
    }
}
