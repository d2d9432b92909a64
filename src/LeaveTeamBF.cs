/*
 * Button to leave the current team, always shown and clickable. When a parameter is present, a
 * click opens a confirm dialog whose handler, AgreeLeave, sends the leave request.
 */
using UnityEngine;

/// <summary>
/// 离开队伍
/// </summary>
public class LeaveTeamBF : ButtonFunctionBase
{
    protected override bool CanClickButton()
    {
        return true;
    }

    protected override bool CanShowButton()
    {
        return true;
    }

    protected override void OnDoFunction()
    {
        if (null != buttonFunctionParams && buttonFunctionParams.Length != 0)
        {
            long playerID = (long)buttonFunctionParams[0];
            //暂时设计为，右键队员也能离开队伍。所以没有做判断
            UIControlCenter.UIPanelManager.OpenDoubleMessageBox(
                LangStringDefine.GetString(LangStringDefine.Team_ConfirmLeaveTeam), new OnTouchButtonHandler(AgreeLeave), null);
        }

        // Runs as soon as the dialog opens, not after the player confirms.
        base.OnDoFunction();
    }


    public void AgreeLeave(ButtonScript obj, object args, object param1, object param2)
    {
        // The module is looked up at confirm time because this class keeps no teamModule field.
        TeamModule teamModule = ModuleManager.Instance.GetModule<TeamModule>();
        teamModule.SendLeave();
    }
}
