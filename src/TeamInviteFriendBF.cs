/*
 * Captain-only button that sends a ShowInvitePanel notification from this object with argument 0;
 * TeamInviteNearPlayer sends the same notification with 1, so the argument is what tells the two
 * apart.
 */
using UnityEngine;

/// <summary>
/// 邀请好友加入队伍
/// </summary>
public class TeamInviteFriendBF : ButtonFunctionBase
{
    private TeamModule teamModule;
    protected override void OnInit()
    {
        teamModule = ModuleManager.Instance.GetModule<TeamModule>();
    }

    protected override bool CanClickButton()
    {
        return teamModule.IsCaptain;
    }

    protected override bool CanShowButton()
    {
        return teamModule.IsCaptain;
    }

    protected override void OnDoFunction()
    {
        Singleton<MessageController>.Instance.SendNotification("ShowInvitePanel", this, 0);
        base.OnDoFunction();
    }
}
