/*
 * Wraps a TcpClient in a message client. Raw bytes from the network are gathered in TempBuff and
 * cut into length-prefixed packets. These are decoded into PacketDistributed objects and queued,
 * and UpdateNetwork later drains the queue through MessageDataFactory to the callbacks added with
 * Register. Connection events from the TcpClient reset the queue and the active flag before the
 * caller is notified. Outgoing messages are encoded by Packet and handed straight to the
 * TcpClient.
 */
using UnityEngine;
using System;
using MelreBex.Net;
using System.Net;

public class SimpleClient : ISimpleNet
{

    #region 成员变量

    /// <summary>
    /// Set only from the connect result and cleared on close or DisConnect; UpdateNetwork
    /// dispatches nothing while it is false.
    /// </summary>
    bool m_Active;
    NetSendDelegate m_NetSendDelegate;

    TcpClient m_TcpClient = null;

    /// <summary>
    /// 消息池
    /// </summary>
    protected byte[] TempBuff = null;

    /// <summary>
    /// 消息池当前有效数据索引
    /// </summary>
    protected int TempPos = 0;


    /// <summary>
    /// Decoded packets wait here between receiving and UpdateNetwork; UpdateNetwork treats a null
    /// Dequeue result as an empty queue.
    /// </summary>
    ThreadSafeQueue<PacketDistributed> m_receivePackage;
    System.Action<bool>               m_OnConnctedNotify;
    System.Action                     m_OnConnectionClosedNotify;

    #endregion


    #region 构造析构

    /// <summary>
    /// 客户端实例
    /// </summary>
    public SimpleClient()
    {
        m_receivePackage = new ThreadSafeQueue<PacketDistributed>();
        m_TcpClient      = new TcpClient();
        m_TcpClient.ConnectedNotify         = OnConnected;
        m_TcpClient.ConnectionClosedNotify  = OnConnectionClosed;
      
        // The buffer is sized to NetManager.ReceiveLen, which also caps the body size
        // ParseServerPacket accepts, so any accepted packet fits in it whole.
        TempBuff        = new byte[NetManager.ReceiveLen];
        m_TcpClient.OnReceiveDataNotify = DoReceiveDataFromNet;
    }

    #endregion


    #region 属性

    /// <summary>
    /// ISimpleNet的事实上的只读属性,表示客户端是否已经连接
    /// </summary>
    public bool IsActive { get { return m_Active; } }

    /// <summary>
    ///  有数据要发送时，由ISimpleNet回调到NetMgr
    /// </summary>
    public NetSendDelegate DoNetSend
    {
        get { return m_NetSendDelegate; }
        set { m_NetSendDelegate = value; }
    }

    public Action OnDisconnected
    {
        get { return m_OnConnectionClosedNotify; }
        set { m_OnConnectionClosedNotify = value; }
    }

    #endregion


    #region Tcp回调

    void OnConnected(bool isConnected)
    {
        // Packets left from an earlier session are dropped so they are never dispatched on the new
        // connection.
        m_receivePackage.Clear();
        m_Active = isConnected;
        if (m_OnConnctedNotify != null)
        {
            m_OnConnctedNotify(m_Active);
        }
    }

    void OnConnectionClosed()
    {
        m_receivePackage.Clear();
        m_Active = false;
        // Resetting TempPos discards any half-received packet, so parsing on the next connection
        // starts at a header.
        TempPos = 0;
        if (m_OnConnectionClosedNotify != null)
        {
            m_OnConnectionClosedNotify();
        }
    }

    #endregion

    #region ISimpleNet

    /// <param name="onConnected"> This handler will publish event but before all events dispatching.</param>
    public void Connect(string host, int port, Action<bool> onConnected)
    {
        m_TcpClient.Connect(host, port);
        // Stored for OnConnected, which passes it the connect result.
        m_OnConnctedNotify = onConnected;
    }

    public void DisConnect(int timeout)
    {
        m_Active = false;
        // Partial data in TempBuff is discarded here; queued packets stay, but UpdateNetwork skips
        // them while inactive and OnConnected clears them on the next connect.
        TempPos = 0;
        m_TcpClient.Close();
        //同IOCP一样，不要用Socket.Shutdown
        //Socket的CLose就是Shutdown再释放资源
        //这里用CLose有个好处，异步发送Packet数据的话
        //也可以用来关掉socket
    }

    public void Register<T>(int msgId, MsgPBCallbackDelegate<T> callback) where T : PacketDistributed
    {
        // Registration is held in MessageDataFactory and keyed by msgId; DispatcherMessageData in
        // UpdateNetwork looks the callback up by the same id.
        MessageDataFactory.RegisterDeserializeDataType<T>(msgId, callback);
    }

    public void Send(PacketDistributed data)
    {

        if (m_TcpClient == null)
        {
            return;
        }


        // The message id is written into the encoded packet and is also passed to SendData.
        byte[] buff = Packet.Encode((int)data.getMessageID(), data, ServerDataType.protobuf, true);
        m_TcpClient.SendData(buff, buff.Length, data.getMessageID() );

        return;
    }



    public void UpdateNetwork(float deltaTime)
    {
        // The TcpClient's per-frame work runs first, even while not active.
        m_TcpClient.DoFrameUpdate();
        // module不要直接操作socket
        if (m_Active == true)
        {
            PacketDistributed info = m_receivePackage.Dequeue();
          
            while (info != null)
            {
                // message dispatch
                MessageDataFactory.DispatcherMessageData((int)info.getMessageID(), info);

                // A handler may disconnect during dispatch; the loop then stops and the remaining
                // queued packets are not dispatched.
                if (m_Active == false)
                {
                    return;
                }
                
                info = m_receivePackage.Dequeue();
            }
        }
    }
    #endregion

    #region 数据接收处理

    /// <summary>
    /// 从网络中接收得到的数据
    /// </summary>
    /// <param name="data"></param>
    /// <param name="length"></param>
    /// <returns></returns>
    private bool DoReceiveDataFromNet(byte[] data, int length)
    {

        // The chunk is copied in pieces that fit the buffer, parsing after each piece to free
        // space.
        int offset = 0;
        while (offset < length)
        {
            // Copies no more than the free space in TempBuff. For example, with a 1024-byte buffer
            // already holding 900 bytes, a 300-byte chunk copies 124 bytes, parses to free space,
            // then copies the other 176 on the next pass.
            int count = Math.Min(length - offset, NetManager.ReceiveLen - TempPos);
            // Reached only when parsing freed nothing from a full buffer; the rest of the chunk is
            // dropped and false is returned.
            if (count <= 0)
            {
                Debug.LogError("DoReceiveDataFromNet : TempPos + length > ReceiveLen");
                return false;
            }
            Buffer.BlockCopy(data, offset, TempBuff, TempPos, count);

            TempPos = TempPos + count;
            offset = offset + count;

            ParseServerPacket();
        }
        return true;
    }

    /// <summary>
    /// 解析服务器发来的数据
    /// </summary>
    protected void ParseServerPacket()
    {
        int headLenSize       = PacketHeader.HeaderLen;

        while (TempPos >= headLenSize)
        {
            //找到包的头部
            try
            {
                // The first four bytes hold the body length in big-endian order, and swapping on a
                // little-endian host yields that value; the length does not count the header
                // itself.
                int retCode = System.Net.IPAddress.HostToNetworkOrder(BitConverter.ToInt32(TempBuff, 0));
                int bodySize = retCode;

                // A negative length, or one too large to fit in the buffer with its header, means
                // the stream is out of step, so everything buffered is thrown away.
                if (bodySize < 0 || bodySize > NetManager.ReceiveLen - headLenSize)
                {
                    TempPos = 0;
                    Array.Clear(TempBuff, 0, TempBuff.Length);
                    Debug.LogError("Parse Packet Error : invalid body size " + bodySize);
                    break;
                }

                // Total packet size is header plus body; for example, a 20-byte body needs
                // HeaderLen + 20 buffered bytes before it is taken.
                bodySize = headLenSize + bodySize;


                //数据包不完整
                if (TempPos < bodySize)
                {
                    Debug.LogWarning("TempPos < bodySize");
                    break;
                }
                
                // EnqueuePacket removes the packet from the front of TempBuff, so the next pass
                // reads the following header at index 0.
                EnqueuePacket(bodySize);

         
            }
            catch (Exception ex)
            {
                TempPos = 0;
                Array.Clear(TempBuff, 0, TempBuff.Length);
                Debug.LogError("Parse Packet Error :" + ex.Message);
                break;
            }

        }
    }

    private void EnqueuePacket(int packetSize)
    {
        // Decode reads from the start of TempBuff, where ParseServerPacket has just found a
        // complete packet.
        Packet packet = new Packet(ServerDataType.protobuf, true);
        packet.Decode( TempBuff );

        if (TempPos - packetSize<0)
        {
            TempPos = 0;
            Array.Clear(TempBuff, 0, TempBuff.Length);
            GameLog.LogCtrl.Error("Fuck You John Doe");
            return;
        }

        // Moves the bytes after this packet to the front; for example, TempPos 50 and packetSize
        // 30 move bytes 30..49 to 0..19 and leave TempPos at 20.
        for (int i = 0; i < TempPos - packetSize; i++)
        {
            TempBuff[i] = TempBuff[packetSize + i];
        }
        TempPos = TempPos - packetSize;


        // Packets with a nonzero RetCode are consumed from the buffer but never queued.
        if (packet.Header.RetCode == 0)
        {
            // The connection-creation reply is only logged, not dispatched.
            if (packet.Header.PacketID == (int)ClientMessageID.MS_CreateConnection )
            {
                Debug.Log("创建连接返回");
            }
            else
            {
                if (packet.CurrObject == null)
                {
                    Debug.LogError("PacketID: " + packet.Header.PacketID + "包是空的 可能引起闪退");

                }
                m_receivePackage.Enqueue( (PacketDistributed)packet.CurrObject );
            }
        }
    }

    #endregion
}
