/*
 * Attaches an effect to an entity or removes it. Parameter 4 is the effect id, 5 the entity id and
 * 6 a switch. A switch of 1 attaches the effect. Any other value destroys it, including one that
 * does not parse and so reads as 0. The step completes at once, even when the entity is absent.
 */
using UnityEngine;

public class DungeonSignalPlayEffectOnHangPointAffect : DungeonSignalAffectHandle
{
    private int effectId;
    private int npcId;
    private int sw;

    public override void SetParams(params object[] signalParams)
    {
        base.SetParams(signalParams);
        if (ParseParam() == false)
        {
            isFree = true;
            return;
        }
        m_Action = this.PlayEffect;
    }

    public override bool ParseParam()
    {
        if (base.ParseParam() == false)
        {
            return false;
        }

        int.TryParse(GetParam<string>(4), out effectId);
        int.TryParse(GetParam<string>(5), out npcId);
        int.TryParse(GetParam<string>(6), out sw);

        return true;
    }

    public void PlayEffect()
    {
        GameLog.LogCtrl.Debug("DungeonSignal Play Effect On HangPoint:  固定对象挂点播放或停止特效 effectId = " + effectId + " npcId = " + npcId);
        // Only exactly 1 attaches, so a missing switch parameter removes the effect.
        if (sw == 1)
        {
            BaseEntity entity = EntityManager.Instance.GetEntity<BaseEntity>(npcId);
            // A missing entity is skipped without logging, and the step still completes.
            if (entity != null)
                ParticelAttachManager.Instance.AddAttachFxByEffectID(effectId, entity.entityId, null, 0, 0, 0, 0, 0, 0, 0, 0, false);
        }
        else
        {
            BaseEntity entity = EntityManager.Instance.GetEntity<BaseEntity>(npcId);
            if (entity != null)
                ParticelAttachManager.Instance.DestoryAttachedFxByEntityId(entity.entityId, effectId, 0);
        }
        SetComplete();
    }

}
