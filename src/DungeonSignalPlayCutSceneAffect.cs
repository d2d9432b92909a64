/*
 * Plays the cutscene whose id is parameter 4. Before it starts, MissionManager is told a movie is
 * playing and middle-channel tip messages are hidden. Both are restored in the cinema manager's
 * finish callback, which also completes the step. Until then the handle stays in SignalManager's
 * update list.
 */
using UnityEngine;

//播放小电影
public class DungeonSignalPlayCutSceneAffect : DungeonSignalAffectHandle
{
    public int cutSceneID;
	
    int cullingMask = -100;
    public override void SetParams(params object[] signalParams)
    {
        base.SetParams(signalParams);
        if (ParseParam() == false)
        {
            isFree = true;
            return;
        }
        m_Action = PlayCutScene;
    }

    public override bool ParseParam()
    {
        if (base.ParseParam() == false)
        {
            return false;
        }
        int.TryParse(GetParam<string>(4), out cutSceneID);
        return true;
    }

    public void PlayCutScene()
    {
        GameLog.LogCtrl.Debug("DungeonSignal Action: 播放小电影! cutSceneID = " + cutSceneID);

        MissionManager.Instance.PlayMovie(true);
        MessageTipsManager.Instance.SetStatus(EnumMessageTipsChannel.Middle, false);
        CinemaManager.Instance.PlayCutscene(cutSceneID, callBackComplete, null);
    }

    /// <summary>
    /// Runs when the cutscene ends. It undoes the two switches made in PlayCutScene, in the same
    /// order, before completing.
    /// </summary>
    void callBackComplete(object obj)
    {
        MissionManager.Instance.PlayMovie(false);
        MessageTipsManager.Instance.SetStatus(EnumMessageTipsChannel.Middle, true);
        GameLog.LogCtrl.Debug("小电影播放完拉");
        SetComplete();
    }
}
