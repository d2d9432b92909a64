using UnityEngine;

/// <summary>
/// Base of every signal handler. isFree starts true, and a handler that is still free after
/// HandleSignal is not kept by SignalManager.
/// </summary>
public class SignalHandleBase
{
    /// <summary>
    /// 参数信息
    /// </summary>
    protected object[] signalParams;

    /// <summary>
    /// 是否完成工作
    /// </summary>
    private bool bFree = true;

    /// <summary>
    /// 是否完成任务
    /// </summary>
    public bool isFree
    {
        get
        {
            return bFree;
        }
        protected set
        {
            bFree = value;
        }
    }

    /// <summary>
    /// 每帧更新处理信号
    /// </summary>
    public virtual void OnUpdate()
    {
    }

    /// <summary>
    /// 设置参数
    /// </summary>
    /// <param name="signalParams"></param>
    public virtual void SetParams(params object[] signalParams)
    {
        this.signalParams = signalParams;
    }

    /// <summary>
    /// 获得参数长度
    /// </summary>
    /// <returns></returns>
    public int GetParamsLength()
    {
        if (signalParams == null)
        {
            return 0;
        }
        return signalParams.Length;
    }

    /// <summary>
    /// 获取参数
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="index">参数下标</param>
    /// <returns></returns>
    public T GetParam<T>(int index)
    {
        // An index out of range yields null. That works when T is a reference type but throws on
        // the cast when T is a value type.
        object param = null;
        if (GetParamsLength() > index && index >= 0)
        {
            param = signalParams[index];
        }
        return (T)param;
    }

    /// <summary>
    /// 检测参数是否合法
    /// </summary>
    /// <param name="length">比较长度，等于比较长度时才是合法的</param>
    /// <returns></returns>
    public bool CheckParamsValid(int length)
    {
        // Valid only when the length matches exactly. A null or empty parameter list is always
        // invalid.
        if (signalParams == null || signalParams.Length <= 0)
        {
            return false;
        }
        if (signalParams.Length == length)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 处理信号
    /// </summary>
    public virtual void HandleSignal()
    {
    }
}
