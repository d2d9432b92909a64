/*
 * Creates a new signal handler for each signal by looking up its class name through reflection,
 * then passes it the parameters and calls HandleSignal at once. Only handlers still busy
 * afterwards are added to a list. On_Update calls OnUpdate on each of them every frame until they
 * mark themselves free, and then drops them. Handlers are never reused, and On_Destroy clears the
 * list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 信号类
/// </summary>
public class SignalManager : Singleton<SignalManager>
{
    /// <summary>
    /// 正在处理的信号列表
    /// </summary>
    private List<SignalHandleBase> signalHandleList = new List<SignalHandleBase>();

    /// <summary>
    /// 处理信号
    /// </summary>
    /// <typeparam name="T">类型</typeparam>
    /// <param name="signalParams">参数，约定第一个元素是信号处理抛出的事件，后面是参数列表</param>
    public void HandleSignal<T>(params object[] signalParams)
    {
        // Type.GetType with this non-assembly-qualified name only finds types in the calling
        // assembly or mscorlib.
        HandleSignal(typeof(T).ToString(), signalParams); 
    }

    /// <summary>
    /// 处理信号
    /// </summary>
    /// <param name="signalParams">参数，约定第一个元素是信号处理抛出的事件，后面是参数列表</param>
    public void HandleSignal(string className, params object[] signalParams)
    {
        SignalHandleBase signalBase = GetSignalBase(className);
        if (signalBase == null)
        {
            GameLog.LogCtrl.Debug("这个类名字: " + className + "\t 没有对应的类实现");
            return;
        }
        signalBase.SetParams(signalParams);
        signalBase.HandleSignal();
        // A handler that fails parsing or completes inside HandleSignal is still free here, so it
        // is never tracked. One example is a sound with no delay.
        if (signalBase.isFree == true)
        {
            return;
        }
        signalHandleList.Add(signalBase);
    }

    /// <summary>
    /// 获得信号类，根据名字
    /// </summary>
    /// <param name="className"></param>
    /// <returns></returns>
    public SignalHandleBase GetSignalBase(string className)
    {
        SignalHandleBase signalBase = null;
        Type signalType = Type.GetType(className);
        if (signalType == null)
        {
            Debug.LogError("获取信号类失败：" + className);
            return signalBase;
        }

        // The type needs a public parameterless constructor. A type that is not a SignalHandleBase
        // gives null through as, and HandleSignal then logs it and skips it.
        signalBase = Activator.CreateInstance(signalType) as SignalHandleBase;
        return signalBase;
    }

    public override void On_Update(float ElapsedSeconds)
    {
        if (signalHandleList == null || signalHandleList.Count == 0)
        {
            return;
        }

        for (int i = 0; i < signalHandleList.Count; i++)
        {
            SignalHandleBase handle = signalHandleList[i];
            // Removing the entry and then doing i-- makes the element that shifts down into slot i
            // get checked next, not skipped. A handler freed during its own OnUpdate is removed on
            // the following frame.
            if (handle == null || handle.isFree == true)
            {
                signalHandleList.RemoveAt(i);
                i--;
                continue;
            }
            handle.OnUpdate();
        }
        base.On_Update(ElapsedSeconds);
    }

    public override void On_Destroy()
    {
        onRelease();
        base.On_Destroy();
    }

    private void onRelease()
    {
        if (signalHandleList == null)
        {
            return;
        }

        // Pending handlers are dropped without being completed or notified.
        signalHandleList.Clear();
    }
}
