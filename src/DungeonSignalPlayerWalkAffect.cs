/*
 * Walks the player to the "x,y,z" point in parameter 4 by an A* move. Player control is switched
 * off, the move event goes to AIController and the user enters move state. When the move event
 * calls back, the user returns to Idle, control is switched back on and the step completes. Until
 * that callback the handle stays in SignalManager's update list.
 */
using System.Globalization;
using UnityEngine;

public class DungeonSignalPlayerWalkAffect : DungeonSignalAffectHandle
{
    protected Vector3 distPosition;

    public override void SetParams(params object[] signalParams)
    {
        base.SetParams(signalParams);
        if (ParseParam() == false)
        {
            isFree = true;
        }
        m_Action = PlayerMove;
    }

    public override bool ParseParam()
    {
        if (base.ParseParam() == false)
        {
            return false;
        }
        string[] strs = null;
        // Parsed with the invariant culture, so "4.5,0,12" gives (4.5, 0, 12). A malformed part
        // throws.
        XmlUtil.ParseString<string>((string)signalParams[4], new char[] { ',' }, ref strs);
        distPosition.x = float.Parse(strs[0], CultureInfo.InvariantCulture);
        distPosition.y = float.Parse(strs[1], CultureInfo.InvariantCulture);
        distPosition.z = float.Parse(strs[2], CultureInfo.InvariantCulture);
        return true;
    }

    private void PlayerMove()
    {
        GameLog.LogCtrl.Debug("==============================禁止移动");
        // Control stays off until callBackComplete runs, so a move that never calls back leaves
        // the player without control.
        EntityManager.Instance.User.SetControllerOnOff(false);
		GameLog.LogCtrl.Debug("DungeonSignal Action: 玩家走到某个位置 distPosition = " + distPosition);
        AStarDungeonMoveEvent evt = new AStarDungeonMoveEvent();
        evt.Create(EntityManager.Instance.User, distPosition, 0, callBackComplete);
        AIController.Instance.DoMove(evt, EntityManager.Instance.User); 
        EntityManager.Instance.User.EnterMoveState(false, null);
    }

    /// <summary>
    /// Called by the move event on arrival. This is the only place the step completes.
    /// </summary>
    void callBackComplete()
    {
        GameLog.LogCtrl.Debug("==============================开启移动");
        EntityManager.Instance.User.EnterState(EntityLogicStateType.Idle, false, null);
        EntityManager.Instance.User.SetControllerOnOff(true);

        SetComplete();
    }
}
