using System.Globalization;
using UnityEngine;

/// <summary>
/// Walks an NPC to a point by A* pathing. The step completes when the path callback runs, not
/// when DoMove returns, unless the NPC is missing, in which case it completes at once.
/// </summary>
public class DungeonSignalNPCMoveAffect : DungeonSignalAffectHandle
{
    private int netId;
    private Vector3 distPosition = Vector3.zero;
    private NPCEntity npc;
    public override void SetParams(params object[] signalParams)
    {
        base.SetParams(signalParams);
        if (ParseParam() == false)
        {
            isFree = true;
        }
        m_Action = DoMove;
    }

    public override bool ParseParam()
    {
        if (base.ParseParam() == false)
        {
            return false;
        }

        int.TryParse(GetParam<string>(4), out netId);
        string[] strs = null;
        // Index 5 holds the target as "x,y,z" text. For example "12,0,3.5" gives (12, 0, 3.5).
        XmlUtil.ParseString<string>((string)signalParams[5], new char[] { ',' }, ref strs);
        distPosition.x = float.Parse(strs[0], CultureInfo.InvariantCulture);
        distPosition.y = float.Parse(strs[1], CultureInfo.InvariantCulture);
        distPosition.z = float.Parse(strs[2], CultureInfo.InvariantCulture);
        return true;
    }

    public void DoMove()
    {
        GameLog.LogCtrl.Debug("DungeonSignal Action:NPC移动  m_iNetID = " + netId + " distPosition = " + distPosition);
        npc = EntityManager.Instance.GetEntity<NPCEntity>(netId);
        if (null == npc || npc.Equals(null))
        {
            GameLog.LogCtrl.Error("npc == null!!!!!!");
            SetComplete();
            return;
        }
        // Interaction is turned off for the walk and turned back on in callBackComplete.
        npc.CanInteraction = false;
        npc.AttachAStarComponent();
        AStarDungeonMoveEvent evt = new AStarDungeonMoveEvent();
        evt.Create(npc, distPosition, 0, this.callBackComplete);
        AIController.Instance.DoMove(evt, npc);
    }

    /// <summary>
    /// Called by the move event when the NPC arrives. Apart from a missing NPC, this is the only
    /// place this step completes.
    /// </summary>
    void callBackComplete()
    {
        if (npc != null)
            npc.CanInteraction = true;
        SetComplete();
    }
}
