/*
 * Abstract base for a component placed beside an ActorTrackGroup that swaps the group's
 * placeholder actor for a runtime object. Subclasses produce that object in ReplaceActorAsync and
 * pass it to ReplaceActor, which moves it into the placeholder's slot and makes it the group's
 * Actor. StartPosition and StartRotation hold a world pose, and two context-menu methods either
 * write that pose onto the current actor or read it back from it.
 */
using CinemaDirector;
using System.Collections;
using UnityEngine;

/// <summary>
/// 此类为剧情单个对象的基类
/// </summary>
[RequireComponent(typeof(ActorTrackGroup))]
public abstract class CutSceneInfo : MonoBehaviour
{
    /// <summary>
    /// 逻辑开始位置
    /// </summary>
    [Header("初始位置")] 
    public Vector3 StartPosition = Vector3.zero;
    /// <summary>
    /// 逻辑开始朝向
    /// </summary>
    [Header("初始朝向")] 
    public Vector3 StartRotation = Vector3.zero;
    /// <summary>
    /// 是否使用设定的初始参数，此变量不为false时将会忽视初始位置，初始旋转
    /// </summary>
    [Header("是否使用初始参数")] 
    public bool IsUseStartParam = true;
    /// <summary>
    /// 测试环境下的模型路径，可以单独配某把武器，任务武器等
    /// 此模型路径为实际读取路径，为免导表之后还需要转路径，因此直接填写读取路径
    /// </summary>
    [Header("测试环境下的模型路径")] 
    public string EditorModelPath = string.Empty;

    /// <summary>
    /// 替换剧情中的使用对象
    /// 1 加载
    /// 2 设置朝向，位置
    /// </summary>
    /// <returns></returns>
    public abstract IEnumerator ReplaceActorAsync();

    /// <summary>
    /// Returns true only when a non-null actor was installed. A null group or a null actor returns
    /// false.
    /// </summary>
    protected bool ReplaceActor(ActorTrackGroup actorTrackGroup,Transform actor)
    {
        if (actorTrackGroup == null)
        {
            return false;
        }

        //对象设置响应的Layer
        if (actorTrackGroup != null && actorTrackGroup.Actor != null && actor!= null)
        {
            // The new actor takes the placeholder's layer, which is read here while the
            // placeholder still exists.
            ObjectCommon.SetObjLayer(actor, actorTrackGroup.Actor.gameObject.layer, true);
        }
        // Passing null clears the slot: any placeholder is destroyed, Actor is set to null and
        // false is returned.
        if (actor == null)
        {
            if (actorTrackGroup.Actor != null)
            {
                DestroyImmediate(actorTrackGroup.Actor.gameObject);
                actorTrackGroup.Actor = null;
            }
            return false;
        }
        if (actorTrackGroup.Actor != null)
        {

            // The new actor is reparented first and then given the placeholder's local position,
            // rotation and scale, so it sits exactly where the placeholder sat under the same
            // parent. When a placeholder exists, these copies replace whatever pose the actor had
            // before the call.
            actor.parent = actorTrackGroup.Actor.parent;
            actor.localPosition = actorTrackGroup.Actor.localPosition;
            actor.localRotation = actorTrackGroup.Actor.localRotation;
            actor.localScale = actorTrackGroup.Actor.localScale;
            DestroyImmediate(actorTrackGroup.Actor.gameObject);
        }

        actorTrackGroup.Actor = actor;
        return true;
    }

    /// <summary>
    /// 编辑器下创建demo对象
    /// </summary>
    /// <param name="index"></param>
    public void MakeDemoObject(int index)
    {
        // Only removes the current actor: the placeholder is destroyed immediately and Actor is
        // cleared. The index argument is not read.
        ActorTrackGroup actorTrackGroup = GetComponent<ActorTrackGroup>();
        if (actorTrackGroup == null)
        {
            Debug.LogError("没有找到ActorTrackGroup或继承自其的子类");
            return;
        }

        if (actorTrackGroup.Actor != null)
        {
            DestroyImmediate(actorTrackGroup.Actor.gameObject);
            actorTrackGroup.Actor = null;
        }
    }

    /// <summary>
    /// 把物体放到剧情配置的位置中
    /// </summary>
    [ContextMenu("把物体放到初始位置")]
    public void MakeDemoObjectToRightPosition()
    {
        ActorTrackGroup actorTrackGroup = GetComponent<ActorTrackGroup>();
        if (actorTrackGroup == null)
        {
            Debug.LogError("没有找到ActorTrackGroup或继承自其的子类");
            return;
        }
        if (actorTrackGroup.Actor == null)
        {
            Debug.LogError("没有找到Actor的挂点");
            return;
        }

        // Writes a world-space position and an Euler rotation, so StartRotation is in degrees as
        // Quaternion.Euler expects.
        actorTrackGroup.Actor.position = StartPosition;
        actorTrackGroup.Actor.rotation = Quaternion.Euler(StartRotation);
    }

    /// <summary>
    /// 获取当前对象的位置放到StartPosition和StartRotation中
    /// </summary>
    [ContextMenu("获取初始位置")]
    public void MakeStartParam()
    {
        ActorTrackGroup actorTrackGroup = GetComponent<ActorTrackGroup>();

        if (actorTrackGroup == null)
        {
            Debug.LogError("没有找到ActorTrackGroup或继承自其的子类");
            return;
        }
        if (actorTrackGroup.Actor == null)
        {
            Debug.LogError("没有找到Actor的挂点");
            return;
        }

        // Reads the actor's world pose back into the start fields. eulerAngles gives each angle in
        // the range 0 to 360, so a rotation of -90 is stored as 270.
        StartPosition = actorTrackGroup.Actor.position;
        StartRotation = actorTrackGroup.Actor.rotation.eulerAngles;
    }

}
