using System;
using System.Collections.Generic;
using com.mile.common.message;

namespace MelreBex.Net
{
    /// <summary>
    /// Raised with the bytes of a packet about to be sent.
    /// </summary>
    public delegate void NetSendDelegate(byte[] data, int length);

    /// <summary>
    /// A handler for one message id; NetManager.Register takes it.
    /// </summary>
    public delegate void MsgPBCallbackDelegate<T>(int msgId, T data) where T : PacketDistributed;

    /// <summary>
    /// How a packet body is encoded.
    /// </summary>
    public enum ServerDataType
    {
        protobuf,
    }

    /// <summary>
    /// Packet ids the client handles itself rather than as a message.
    /// </summary>
    public enum ClientMessageID
    {
        MS_CreateConnection = -1,
    }

    /// <summary>
    /// The client NetManager sends and receives through.
    /// </summary>
    public interface ISimpleNet
    {
        NetSendDelegate DoNetSend { get; set; }
        Action OnDisconnected { get; set; }
        void Connect(string host, int port, Action<bool> onConnected);
        void DisConnect(int timeout);
        void Register<T>(int msgId, MsgPBCallbackDelegate<T> callback) where T : PacketDistributed;
        void Send(PacketDistributed data);
        void UpdateNetwork(float deltaTime);
    }

    /// <summary>
    /// A queue the receive thread fills and the frame update empties; Dequeue gives default(T)
    /// when it is empty.
    /// </summary>
    public class ThreadSafeQueue<T>
    {
        private readonly Queue<T> m_Queue = new Queue<T>();

        public void Enqueue(T item)
        {
            lock (m_Queue)
            {
                m_Queue.Enqueue(item);
            }
        }

        public T Dequeue()
        {
            lock (m_Queue)
            {
                return m_Queue.Count > 0 ? m_Queue.Dequeue() : default(T);
            }
        }

        public void Clear()
        {
            lock (m_Queue)
            {
                m_Queue.Clear();
            }
        }
    }
}

/// <summary>
/// Receives raw bytes from the socket; false means they could not be taken.
/// </summary>
public delegate bool DataProcess(byte[] data, int length);

public enum ConnectionStatus
{
    NONE,
    TRY_CONNECTING,
    CONNECTED,
    CONNECT_FAILED,
    CLOSED,
}

/// <summary>
/// The socket layer under SimpleClient (TcpClient).
/// </summary>
public interface INetworkSupport
{
}
