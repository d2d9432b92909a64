/*
 * Button for inviting another player to the team. Its parameter is a three-item list of player ID
 * (long), has-team flag (int) and player name (string). The button shows when the target has no
 * team (flag 0) or the viewer is already in a team. Clicking on a target who has a team only shows
 * a notice naming them; otherwise it shows an invited notice and sends the invitation.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 邀请加入队伍
/// </summary>
public class InviteTeamBF : ButtonFunctionBase
{
    private TeamModule teamModule;
    protected override void OnInit()
    {
        teamModule = ModuleManager.Instance.GetModule<TeamModule>();
    }

    protected override bool CanClickButton()
    {
        return true;
    }

    protected override bool CanShowButton()
    {
        if (null != buttonFunctionParams && buttonFunctionParams.Length != 0)
        {
            List<object> param = buttonFunctionParams[0] as List<object>;
            if (param.Count == 3)
            {
                int hasTeam = (int)param[1];
                // E.g. a viewer in a team sees the button even on a target whose flag is 1, and
                // the click then takes the notice-only branch below.
                return hasTeam == 0 || teamModule.IsInTeam;
            }
        }

        return false;
    }

    protected override void OnDoFunction()
    {
        if (null != buttonFunctionParams && buttonFunctionParams.Length != 0)
        {
            List<object> param = buttonFunctionParams[0] as List<object>;
            if (param.Count == 3)
            {
                int hasTeam = (int)param[1];
                string playerName = (string)param[2];
                if (hasTeam == 1)
                {
                    Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Team_SomeOneHasJoinTeam, playerName);
                }
                else
                {
                    Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Team_YouHadInviteSomeOne, playerName);
                    teamModule.SendInvitation((long)param[0]);
                }
            }
        }
        base.OnDoFunction();
    }
}
