/*
 * Wraps one network client in a singleton that forwards connect, send, disconnect and handler
 * registration to it, and drives the client's network work from the singleton's update hook.
 * Construction registers the handler for pushed server errors, which logs type 0 errors and shows
 * all other types as message tips.
 */
using System;
using UnityEngine;
using com.mile.common.message;
using MelreBex.Net;

public class NetManager : Singleton<NetManager>
{
    public delegate bool HandleReturnCodeDelegate(int returnCode,params object[] arams);
    public static NetManager.HandleReturnCodeDelegate HandleReturnCode;
    public int count = 1;
    private ISimpleNet m_NetClient = new SimpleClient();
    public NetManager()
    {
        Register<GCPushErrorMsg>(MessageID.GCPushErrorMsg, handleErrorMsg);
    }

    public const float heartbeatTimeNormal = 6f;

    public NetSendDelegate netSendDelegate 
    {
        get { return m_NetClient.DoNetSend; }
        set { m_NetClient.DoNetSend = value; }
    }

    public void Connect(string host, int port, Action<bool> onConnected)
    {
        m_NetClient.Connect(host, port, onConnected);
    }

    /// <summary>
    /// 需要立刻断开的, 需要指定时间
    /// timeout , 为毫秒
    /// </summary>
    public void DisConnect(int timeout = 0)
    {

        // The disconnect callback is cleared first, so a callback registered earlier is not left
        // on the client through this requested disconnect.
        RegisterDisconnectDelegate(null);
        m_NetClient.DisConnect(timeout);
    }

    //向gameserver发送消息
    public void Send(PacketDistributed data)
    {
        m_NetClient.Send(data);
    }

    public void RegisterDisconnectDelegate(Action func)
    {
        m_NetClient.OnDisconnected = func;
    }

    public void Register<T>(MessageID msgId, MsgPBCallbackDelegate<T> callback) where T : PacketDistributed
    {
        m_NetClient.Register((int)msgId, callback);
    }

    public override void On_Destroy()
    {
        m_NetClient.DisConnect(0);
        base.On_Destroy();
    }

    public override void On_Update(float ElapsedSeconds)
    {
        m_NetClient.UpdateNetwork(ElapsedSeconds);
    }

    private void handleErrorMsg(int msgId, GCPushErrorMsg data)
    {
        if (data.Type == 0)
        {
            string str = string.Empty;
            if (data.paramsCount > 0)
            {
                for (int i = 0; i < data.paramsCount; i++)
                {
                    // Each parameter is followed by the separator, so "a" and "b" give "a , b , ".
                    // With no parameters, str stays empty and only the code is logged.
                    str += data.paramsList[i] + " , ";
                }
            }

            if (string.IsNullOrEmpty(str))
            {
                GameLog.LogCtrl.Error("错误消息ID：" + data.ErrorCode.ToString());
            }
            else
            {
                GameLog.LogCtrl.Error("错误消息ID：" + data.ErrorCode.ToString() + "  参数 ： " + str);
            }
        }
        else
        {
            // Stays null when the error has no parameters, and the tip manager is then called with
            // null.
            object[] neededObjs = null;
            if (data.paramsCount > 0)
            {
                neededObjs = new object[data.paramsCount];
                for (int i = 0; i < data.paramsCount; i++)
                {
                    neededObjs[i] = data.paramsList[i];
                }
            }
            Singleton<MessageTipsManager>.Instance.ShowMessage(data.ErrorCode, neededObjs);
        }
    }

    public static float heartbeatTime = heartbeatTimeNormal;
    /// <summary>
    /// 5 * 1024 * 1024 = 5,242,880 bytes.
    /// </summary>
    public static int ReceiveLen = 5 * 1024 * 1024;

    /// <summary>
    /// Only 1 counts as success, so 0 and every other value are failures.
    /// </summary>
    public static bool ResultSuccess(int result) { return result == 1; }

    
}
