/*
 * Button that lets a team member who is not the captain ask for the captaincy. It is shown only on
 * the current captain's entry, where the first parameter equals the captain's player ID, and a
 * click sends the request without a target ID.
 */
using UnityEngine;

/// <summary>
/// 申请队长
/// </summary>
public class ApplyCaptainBF : ButtonFunctionBase
{
    private TeamModule teamModule;
    protected override void OnInit()
    {
        teamModule = ModuleManager.Instance.GetModule<TeamModule>();
    }

    protected override bool CanClickButton()
    {
        return teamModule.IsInTeam && !teamModule.IsCaptain;
    }

    protected override bool CanShowButton()
    {
        // A captain gets no button on any entry, their own included.
        if (teamModule.IsInTeam && teamModule.IsCaptain)
        {
            return false;
        }

        if (null != buttonFunctionParams && buttonFunctionParams.Length != 0)
        {
            long playerID = (long)buttonFunctionParams[0];
            if (playerID == teamModule.CaptainInfo.PlayerID)
            {
                return true;
            }
        }

        return false;
    }

    protected override void OnDoFunction()
    {
        teamModule.SendApplyCaptain();
        base.OnDoFunction();
    }
}
