/*
 * Reads a layer number from parameter 4. It stays -1 if base parsing fails and becomes 0 if the
 * text does not parse. The action only logs the layer and completes at once.
 */
using UnityEngine;
//玩家寻路取层级下面的高度去寻路
public class DungeonSignalPlayerNavmeshWalkableAffect : DungeonSignalAffectHandle
{
    protected int layer = -1;
    public override void SetParams(params object[] signalParams)
    {
        base.SetParams(signalParams);
        if (ParseParam() == false)
        {
            isFree = true;
        }
        m_Action = ChangeNavmeshWalkableLayer;
    }

    public override bool ParseParam()
    {
        if (base.ParseParam() == false)
        {
            return false;
        }
        int.TryParse(GetParam<string>(4), out layer);
        return true;
    }

    void ChangeNavmeshWalkableLayer()
    {
        // The layer is only logged here before the step completes.
        GameLog.LogCtrl.Debug("DungeonSignal Action: 设置玩家行走面层级 = " + layer);
        SetComplete();
    }
}
