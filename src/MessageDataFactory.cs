/*
 * Routes received packets to handlers by message id through one static map shared by all callers.
 * Registering wraps a typed handler in an untyped delegate that casts the packet and logs any
 * exception it throws, and dispatch looks the id up and calls that delegate.
 */
using System;
using System.Collections.Generic;
using MelreBex.Net;

public class MessageDataFactory {
    public delegate void DoMsgCallbackDelegate(PacketDistributed data);

    static Dictionary<int, DoMsgCallbackDelegate> _messageDispatcheMap = new Dictionary<int, DoMsgCallbackDelegate>();

    public static void RegisterDeserializeDataType<T>(int messageId, MsgPBCallbackDelegate<T> receiveHandle)
        where T : PacketDistributed {
        if(messageId < 0) {
            return;
        }

        // The cast to T sits inside the try, so a packet of the wrong type for its id is logged
        // with that id instead of being thrown to the dispatcher.
        DoMsgCallbackDelegate doCallback = delegate (PacketDistributed data) {
            try {
                receiveHandle(messageId, (T)data);
            }
            catch (Exception error) {

                UnityEngine.Debug.LogError(string.Format("msgId={0},callback error={1}", messageId, error.ToString()));
            }
        };

        // Registering an id again replaces its earlier handler, so each id keeps one handler.
        if (_messageDispatcheMap.ContainsKey(messageId))
        {
            _messageDispatcheMap[messageId] = doCallback;
        }
        else
        {
            _messageDispatcheMap.Add(messageId, doCallback);
        }
    }

    public static void DispatcherMessageData(int messageId, PacketDistributed msgData)
    {
        if (!_messageDispatcheMap.ContainsKey(messageId))
        {
            UnityEngine.Debug.LogError("ignore unknown message,messageId=" + messageId);
            return;
        }

        GameLog.LogCtrl.Warn("分发消息 {0}", msgData.ToString());

        DoMsgCallbackDelegate doMsgDelegate = _messageDispatcheMap[messageId];
        if (doMsgDelegate != null)
        {
            doMsgDelegate(msgData);
        }
        else
        {
            UnityEngine.Debug.LogError("ignore unknown message,cmdType=" + messageId);
        }
    }
}
