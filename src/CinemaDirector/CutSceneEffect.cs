/*
 * An actor event that, when fired, asks the particle attach manager to spawn the effect with id
 * EffectId on the firing actor's transform. It does nothing when no cutscene instance exists or
 * when the cutscene runs in test mode.
 */
using CinemaDirector;
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Used to Play Effect Actor.
    /// </summary>
    [CutsceneItem("Particles", "Play Effect", CutsceneItemGenre.ActorItem)]
    public class CutSceneEffect : CinemaActorEvent
    {
        /// <summary>
        /// 特效ID
        /// </summary>
        public int EffectId;
        /// <summary>
        /// 测试环境下的特效路径
        /// </summary>
        public string TestEffectPath;
        public Transform TestParent;
        
        public override void Trigger(GameObject Actor)
        {
            Cutscene mCutscene = CinemaDirector.Cutscene.Instance;
            // The static Cutscene.Instance must be set before the event fires. If it is missing,
            // an error is logged and no effect is spawned.
            if (mCutscene == null)
            {
                GameLog.LogCtrl.Error("没有Cutscene的实例！！！！");
                return;
            } 
            if (mCutscene.IsTest)
            {

                return;
            }
            Singleton<ParticelAttachManager>.Instance.AddCinemaAttachFxByEffectID(EffectId, 0, Actor.transform);
        }
    }
}
