/*
 * Replaces the actor of the attached ActorTrackGroup with a model clone of the local user's
 * character, after having the character take up its weapon. The clone is destroyed when this
 * component is destroyed.
 */
using CinemaDirector;
using MelreBex.Common.Utility;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 主角
/// </summary>
public class CutSceneMe : CutSceneInfo
{
    /// <summary>
    /// 剧情资源
    /// </summary>
    private GameObject goMe;
    /// <summary>
    /// 替换剧情中的使用对象
    /// 1 加载
    /// 2 设置朝向，位置
    /// </summary>
    /// <returns></returns>
    public override IEnumerator ReplaceActorAsync()
    {
        CharacterInstance character = Singleton<EntityManager>.Instance.User.characterInstance;
        if (character == null)
        {
            // The coroutine ends without replacing anything if the user has no character instance
            // or no clone is produced.
            yield break;
        }
        character.TakeUpWeapon();
        goMe = character.GetModelClone();
        if (goMe == null)
        {
            yield break;
        }

        // With IsUseStartParam set, the clone gets the configured world pose before ReplaceActor
        // runs. If a placeholder exists, ReplaceActor then copies the placeholder's local
        // transform over that pose.
        if (IsUseStartParam)
        {
            goMe.transform.position = StartPosition;
			goMe.transform.rotation = Quaternion.Euler(StartRotation);
        }

        ReplaceActor(GetComponent<ActorTrackGroup>(),goMe.transform);
    }

    private void OnDestroy()
    {
        DestroyImmediate(goMe);
    }
}
