/*
 * Plays the sound whose id is parameter 4 and completes in the same call. SetParams assigns the
 * action whatever ParseParam returns, and an id that does not parse gives 0.
 */
using UnityEngine;

public class DungeonSignalNPCSoundAffect : DungeonSignalAffectHandle
{
    private int SoundEffectId;

    public override void SetParams(params object[] signalParams)
    {
        base.SetParams(signalParams);
        ParseParam();
        m_Action = PlaySound;
    }

    public override bool ParseParam()
    {
        if (base.ParseParam() == false)
        {
            return false;
        }

        int.TryParse(GetParam<string>(4), out SoundEffectId);

        return true;
    }

    public void PlaySound()
    {
        GameLog.LogCtrl.Debug("DungeonSignal Action:播放声音!  SoundEffectId = " + SoundEffectId);
        AudioManager.Instance.PlayAudio(SoundEffectId);
        SetComplete();
    }
}
