/*
 * Context-menu button that lets the team captain accept a player's join request: it is shown and
 * clickable only for the captain, and a click sends the agreement for the player ID passed as the
 * first parameter.
 */
using UnityEngine;

/// <summary>
/// 同意申请
/// </summary>
public class AgreeTeamApplyBF : ButtonFunctionBase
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
        if (null != buttonFunctionParams && buttonFunctionParams.Length != 0)
        {
            // The first parameter must be a boxed long, because this unboxing cast throws on any
            // other boxed type.
            long playerID = (long)buttonFunctionParams[0];
            teamModule.SendAgreeApply(playerID);
        }
        base.OnDoFunction();
    }
}
