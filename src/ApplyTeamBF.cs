/*
 * Button for asking to join another player's team. Its one parameter is a three-item list of
 * player ID (long), has-team flag (int) and a third item that this class does not read. The button
 * shows only when the viewer has no team and the flag is 1, and a click sends an apply request for
 * the listed ID.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 申请加入队伍
/// </summary>
public class ApplyTeamBF : ButtonFunctionBase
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
        if (!teamModule.IsInTeam && null != buttonFunctionParams && buttonFunctionParams.Length != 0)
        {
            List<object> param = buttonFunctionParams[0] as List<object>;
            // Lists of any other length hide the button, and the click below then sends nothing.
            if (param.Count == 3)
            {
                int hasTeam = (int)param[1];
                return hasTeam == 1;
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
                teamModule.SendApply(0, (long)param[0]);
            }
        }
        base.OnDoFunction();
    }
}
