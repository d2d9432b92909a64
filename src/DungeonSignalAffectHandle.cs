/*
 * Base for dungeon signal effects. ParseParam reads the shared leading parameters: effect id,
 * effect type, delay and an external list index. Subclasses set m_Action, which runs either at
 * once from HandleSignal or from OnUpdate once the delay has elapsed. When an effect is done it
 * calls SetComplete. That marks the handle free, reports the list index to DungeonModule and sends
 * a "dungeon_event_complete" notification carrying the effect id.
 */
using System;
using UnityEngine;

public class DungeonSignalAffectHandle : SignalHandleBase
{
    /// <summary>
    /// 效果ID
    /// </summary>
    public int m_iAffectID;
    /// <summary>
    /// 效果类型
    /// </summary>
    public DungeonSignalAffectType m_iAffectType;
    /// <summary>
    /// 延时时间
    /// </summary>
    public float m_fDelayTime;
    /// <summary>
    /// 是否延时
    /// </summary>
    public bool m_bDelay;

    /// <summary>
    /// 外部的索引
    /// </summary>
    protected int m_iListIndex;

    /// <summary>
    /// 当前延时时间
    /// </summary>
    protected float m_fCurrentTime;
    /// <summary>
    /// 执行的行为
    /// </summary>
    protected Action m_Action;

    /// <summary>
    /// 解析参数
    /// </summary>
    /// <returns></returns>
    public virtual bool ParseParam()
    {
        if (signalParams == null)
        {
            return false;
        }

        // At least two parameters are required. Index 0 is the effect id and index 1 the type.
        if (signalParams.Length < 2)
        {
            return false;
        }

        m_iAffectID = GetParam<int>(0);
        m_iAffectType = (DungeonSignalAffectType)GetParam<int>(1);
        m_fDelayTime = GetParam<float>(2);
        m_iListIndex = GetParam<int>(3);

        // Delays of 0.0001 or less count as none, so HandleSignal runs the action in the same call
        // that delivers the signal.
        if(m_fDelayTime > 0.0001f)
        {
            m_bDelay = true;
        }

        // Marking the handle busy makes SignalManager keep it in its update list after
        // HandleSignal returns.
        isFree = false;
        return true;
    }

    public void SetListIndex(int iIndex)
    {
        // A negative index is ignored, and the index parsed from parameter 3 is kept.
        if(iIndex < 0)
        {
            return;
        }

        m_iListIndex = iIndex;
    }

    public override void HandleSignal()
    {
        if (m_Action == null)
            return;
        if (m_bDelay)
        {
            return;
        }
        m_Action();
    }

    public override void OnUpdate()
    {
        if (m_Action == null)
            return;
        base.OnUpdate();
        if (m_bDelay == false)
        {
            return;
        }
        // The check comes before this frame's deltaTime is added. With a 1.0 delay, the action
        // runs on the first update after the accumulated time reaches 1.0. Clearing m_bDelay first
        // stops it from running again.
        if (m_fCurrentTime >= m_fDelayTime)
        {
            m_bDelay = false;
            m_Action();
        }
        m_fCurrentTime += Time.deltaTime;
    }

    //设置完成
    protected void SetComplete()
    {
        // The handle is freed first, so SignalManager drops it on its next update even if
        // DungeonModule is missing.
        isFree = true;

        DungeonModule module = ModuleManager.Instance.GetModule<DungeonModule>();
        if (module == null)
        {
            return;
        }

        module.SetFuncComplete(m_iListIndex);

        //post 处理完成抛出完成的事件
        MessageController.Instance.SendNotification("dungeon_event_complete", this, m_iAffectID);
    }
}
