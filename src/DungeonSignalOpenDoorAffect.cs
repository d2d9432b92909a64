/*
 * Removes the dynamic block cells of the NPC whose id is parameter 4 through
 * DynamicEntityBlockMgr. Its grid cells then stop reading as blocked. The step completes whether
 * or not the NPC is found.
 */
using UnityEngine;

public class DungeonSignalOpenDoorAffect : DungeonSignalAffectHandle
{
    private int npcid;
    public override void SetParams(params object[] signalParams)
    {
        base.SetParams(signalParams);
        if (ParseParam() == false)
        {
            isFree = true;
            return;
        }
        m_Action = DoAction;
    }

    public override bool ParseParam()
    {
        if (base.ParseParam() == false)
        {
            return false;
        }

        int.TryParse(GetParam<string>(4), out npcid);

        return true;
    }

    public void DoAction()
    {
        GameLog.LogCtrl.Debug("DungeonSignal Action: 取消空气墙 npcid:"+npcid);
        NPCEntity npc = EntityManager.Instance.GetEntity<NPCEntity>(npcid);
        if (npc == null)
        {
            SetComplete();
            return;
        }
        // The prototype's block shape decides which cells are cleared, as described in
        // DynamicEntityBlockMgr.
        DynamicEntityBlockMgr.Instance.DeleteDynamicEntity(npc);
        SetComplete();
    }
}
