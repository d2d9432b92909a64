/*
 * Button that lets the captain decline a join request: it is shown and clickable only for the
 * captain, and a click sends a refusal for the player ID given as the first parameter, which must
 * be a boxed long.
 */
using UnityEngine;

/// <summary>
/// 拒绝申请
/// </summary>
public class RefuseTeamApplyBF : ButtonFunctionBase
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
            long playerID = (long)buttonFunctionParams[0];
            teamModule.SendRefuseApply(playerID);
        }
        base.OnDoFunction();
    }
}
