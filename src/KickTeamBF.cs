/*
 * Button that lets the captain remove a member: it is shown to the captain on every entry but
 * their own, and a click sends a kick request for the player ID given as the first parameter.
 */
using UnityEngine;

/// <summary>
/// 踢出队伍
/// </summary>
public class KickTeamBF : ButtonFunctionBase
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
        if (null != buttonFunctionParams && buttonFunctionParams.Length != 0)
        {
            long playerID = (long)buttonFunctionParams[0];
            // Comparing with the local user ID keeps the captain from being offered a kick of
            // themselves; with no parameters the captain check alone decides.
            if (playerID == Singleton<EntityManager>.Instance.UserId)
            {
                return false;
            }
        }
        return teamModule.IsCaptain;
    }

    protected override void OnDoFunction()
    {
        if (null != buttonFunctionParams && buttonFunctionParams.Length != 0)
        {
            long playerID = (long)buttonFunctionParams[0];
            teamModule.SendKick(playerID);
        }

        base.OnDoFunction();
    }
}
