/*
 * An actor event that shows or hides every bone listed in BoneList on the actor's
 * CharacterBoneInfo component, using IsActiveBone as the single on/off value for all of them.
 */
using System;
using CinemaDirector;
using UnityEngine;

/// <summary>
/// Used to ctrl bone Actor.
/// </summary>
[CutsceneItem("Game Object", "Enable Bone", CutsceneItemGenre.ActorItem)]
public class CutSceneEnableBone : CinemaActorEvent
{
    /// <summary>
    /// 是否显示该骨骼
    /// </summary>
    public bool IsActiveBone;
    /// <summary>
    /// 需要隐藏骨骼列表
    /// </summary>
    public EStickBone[] BoneList;

    public override void Trigger(GameObject Actor)
    {
        // A null actor, a null list or a missing CharacterBoneInfo makes the event do nothing. An
        // empty list loops zero times.
        if (Actor == null || BoneList == null)
        {
            return;
        }
        CharacterBoneInfo mBoneInfo = Actor.GetComponent<CharacterBoneInfo>();
        if (mBoneInfo == null)
        {
            return;
        }
        foreach(EStickBone boneIndex in BoneList)
        {
            mBoneInfo.SetBoneActive(boneIndex, IsActiveBone);
        }
    }
}
