/*
 * Reads a sequence-frame id from parameter 4 and a duration from parameter 5, parsed with the
 * invariant culture; either becomes 0 if it does not parse. The action only logs both and
 * completes at once, so the duration never holds the step open.
 */
using System.Globalization;
using UnityEngine;

public class DungeonSignalSequenceFrameAffect : DungeonSignalAffectHandle
{
    private int sequenceFrameId;
    private float durationTime;
    public override void SetParams(params object[] signalParams)
    {
        base.SetParams(signalParams);
        if (ParseParam() == false)
        {
            isFree = true;
            return;
        }
        m_Action = SequenceFrame;
    }

    public override bool ParseParam()
    {
        if (base.ParseParam() == false)
        {
            return false;
        }

        int.TryParse(GetParam<string>(4), out sequenceFrameId);
        float.TryParse(GetParam<string>(5), NumberStyles.Float, CultureInfo.InvariantCulture, out durationTime);
        return true;
    }

    void SequenceFrame()
    {
        GameLog.LogCtrl.Debug("DungeonSignal Action: 副本播放序列帧!  sequenceFrameId = " + sequenceFrameId + " durationTime = " + durationTime );
        SetComplete();
    }
}
