/*
 * Plays an animation on a character. Parameter 4 is the character's net id and parameter 5 the
 * animation name. If parsing fails, the handle is freed and no action is set. The step completes
 * right after the animation starts, or after an error is logged when no character has that id.
 */
using UnityEngine;

public class DungeonSignalNPCDoActionAffect : DungeonSignalAffectHandle
{
    private int netId;
    private string actionId;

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

        // An id that does not parse leaves netId at 0.
        int.TryParse(GetParam<string>(4), out netId);
        actionId = GetParam<string>(5);

        return true;
    }

    public void DoAction()
    {
        GameLog.LogCtrl.Debug("DungeonSignal Action:npc播放动作  netId = " + netId + " actionId = " + actionId);
        CharacterEntity npc = EntityManager.Instance.GetEntity<CharacterEntity>(netId);
        if (npc == null)
        {
            GameLog.LogCtrl.Error("找不到ID:" + netId + "的NPC");
        }
        else
        {
            npc.characterInstance.PlayAnimation(actionId, 1f, true);
        }
        SetComplete();
    }
}
