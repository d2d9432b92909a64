using CinemaDirector;
using UnityEngine;

/// <summary>
/// Used to Play Effect Global.
/// </summary>
[CutsceneItem("Effect", "GlobalEffect", CutsceneItemGenre.GlobalItem)]
public class CutSceneEffectGlobal : CinemaGlobalEvent
{
    /// <summary>
    /// 特效ID
    /// </summary>
    public int EffectId;
    /// <summary>
    /// 特效位置
    /// </summary>
    public Vector3 Position;
    /// <summary>
    /// 特效角度，无指向随机
    /// </summary>
    public Vector3 Rotation;
    /// <summary>
    /// 测试环境下的特效路径
    /// </summary>
    public string TestResPath;

    public override void Trigger()
    {
        // With no Cutscene instance, or in test mode, the effect is skipped without any log.
        if (Cutscene.Instance == null)
        {
            return;
        }
        if (Cutscene.Instance.IsTest)
        {
            return;
        }

        // No parent transform is passed. Position and Rotation are handed over as separate
        // components.
        Singleton<ParticelAttachManager>.Instance.AddCinemaAttachFxByEffectID(EffectId, 0, null, 0f, 0, Position.x, Position.y, Position.z, Rotation.x, Rotation.y, Rotation.z);
    }
}
