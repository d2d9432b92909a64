/*
 * Captain-only button that asks the team module to send a one-key call on the MakeTeam chat
 * channel; TeamOneKeyCallWarGroup does the same on the Gang channel.
 */
using UnityEngine;

/// <summary>
/// 队伍一键召集
/// </summary>
public class TeamOneKeyCallTeam : ButtonFunctionBase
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
        teamModule.SendOneKeyCall(EnumChatChannel.MakeTeam);
        base.OnDoFunction();
    }
}
