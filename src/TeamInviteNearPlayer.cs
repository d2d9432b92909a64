/*
 * Captain-only button that sends a ShowInvitePanel notification from this object with argument 1;
 * TeamInviteFriendBF sends the same notification with 0, so the argument is what tells the two
 * apart.
 */
using UnityEngine;

/// <summary>
/// 邀请附近玩家
/// </summary>
public class TeamInviteNearPlayer : ButtonFunctionBase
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
        Singleton<MessageController>.Instance.SendNotification("ShowInvitePanel", this, 1);
        base.OnDoFunction();
    }
}
