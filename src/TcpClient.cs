using UnityEngine;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System;
using com.mile.common.message;

public sealed class TcpClient : INetworkSupport
{
    Socket _socket;
    ConnectionStatus _status;
    byte[] _socketAsyncBuffer;
    byte[] _readBuffer;
    SocketAsyncEventArgs _asyncEventArgs;
    bool _connectingResultNotified;
    System.Action<bool> _ConnectedNotify;
    System.Action _ConnectionClosedNotify;
    DataProcess _serverDataNotify;

    System.Threading.Thread _Thread;
    private static System.Threading.ManualResetEvent _TimeoutObject = new System.Threading.ManualResetEvent(false);
    static int receiveThreadId = 0;
    Dictionary<int, bool> threadEndDict = new Dictionary<int, bool>();
    bool _isConnectingStateNotiyfied;

    public TcpClient()
    {
        _status = ConnectionStatus.NONE;
        _socket = null;
        _isConnectingStateNotiyfied = true;
    }

    public ConnectionStatus Status 
    { 
        get { return _status; } 
    }

    public System.Action<bool> ConnectedNotify
    {
        get { return _ConnectedNotify; }
        set { _ConnectedNotify = value; }
    }

    public System.Action ConnectionClosedNotify
    {
        get { return _ConnectionClosedNotify; }
        set { _ConnectionClosedNotify = value; }
    }

    public DataProcess OnReceiveDataNotify
    {
        get { return _serverDataNotify; }
        set { _serverDataNotify = value; }
    }

    public bool IsConnected
    {
        get { return _status == ConnectionStatus.CONNECTED && _socket.Connected; }
    }

    public void Connect(string ip, int port)
    {
        Close();

        AddressFamily addrFamily = AddressFamily.InterNetwork;
#if UNITY_IOS && !UNITY_EDITOR
            addrFamily = AddressFamily.InterNetworkV6;
#endif
        try
        {
            _socket = new Socket(addrFamily, SocketType.Stream, ProtocolType.Tcp);
            _status = ConnectionStatus.TRY_CONNECTING;
            _connectingResultNotified = false;
            _socket.BeginConnect(ip, port, new AsyncCallback(OnConnected), _socket);
            GameLog.LogCtrl.Debug("BeginConnect");
        }
        catch (Exception e)
        {
            Debug.LogError(e);
            _status = ConnectionStatus.CONNECT_FAILED;
        }              
    }

    private void ChangeIPV6(ref string hostIp, int hostPort)
    {
        Debug.Log("ChangeIPV6 : " + hostIp + "\t" + hostPort);
        System.Net.IPAddress[] ips;
        try
        {
            ips = System.Net.Dns.GetHostAddresses(hostIp);
        }
        catch(Exception e)
        {
            Debug.LogError("Dns.GetHostAddresses exception : " + e.ToString());
            return;
        }

        if (ips == null)
        {
            Debug.LogError("ips == null");
            return;
        }

        System.Net.IPAddress ipv6 = null;
        System.Net.IPAddress ipv4 = null;
        for (int i = 0; i < ips.Length; i++)
        {
            if (ips[i].AddressFamily == AddressFamily.InterNetworkV6)
            {
                ipv6 = ips[i];
                break;
            }
        }

        if (ipv6 != null)
        {
            hostIp = ipv6.ToString() ;
            Debug.Log("ipv6 ip: " + hostIp + " port: " + hostPort);
        }
        else
        {
            for (int i = 0; i < ips.Length; i++)
            {
                if (ips[i].AddressFamily == AddressFamily.InterNetwork)
                {
                    ipv4 = ips[i];
                    break;
                }
            }

            if (ipv4 != null)
            {
                hostIp = ipv4.ToString();
                Debug.Log("ipv4 ip: " + hostIp + " port: " + hostPort);
            }
            else
            {
                Debug.LogError("解析不出ip地址");
            }
        }
    }

    void OnConnected(IAsyncResult result)
    {   
        // A connect whose socket Close dropped, or a later Connect replaced, reports nothing.
        try
        {
            if (result.AsyncState != _socket)
            {
                return;
            }
            if (_socket.Connected)
            {
                _socket.EndConnect(result);
                CreateThread();
                _status = ConnectionStatus.CONNECTED;
                _isConnectingStateNotiyfied = false;
            }
            else
            {
                _status = ConnectionStatus.CONNECT_FAILED;
            }
        }
        catch (Exception e)
        {
            Debug.LogError(e);
        }
    }

    void CreateThread()
    {
        _readBuffer = new byte[1024 * 1024];

        CloseThread();
        _Thread = new System.Threading.Thread(this.Receive);
        _Thread.IsBackground = true;
        int currentId = receiveThreadId;
        if (threadEndDict.ContainsKey(currentId)) 
        {
            GameLog.LogCtrl.Error("创建了重复id的线程");
            threadEndDict[currentId] = false;
        }
        else
        {
            threadEndDict.Add(currentId, false);
            currentReceiveThreadId = currentId;
            receiveThreadId++;
        }
        _Thread.Start(currentId);
    }

    void CloseThread() 
    {
        // Under the lock a receive thread takes to hand its bytes on, so none is handed on after
        // its connection is closed.
        lock (threadEndDict)
        {
            if (_readBuffer != null)
            {
                Array.Clear(_readBuffer, 0, _readBuffer.Length);
            }

            if (_Thread != null && _Thread.IsAlive)
            {
                if (threadEndDict.ContainsKey(currentReceiveThreadId))
                {
                    threadEndDict[currentReceiveThreadId] = true;
                }
                else
                {
                    GameLog.LogCtrl.Error("停止了未知id的线程");
                }
            
                _Thread = null;
            }
        }
    }

    int currentReceiveThreadId;
    void Receive(object data) 
    {
        // A socket closed under this thread ends the loop in an exception: log it.
        try
        {
            ReceiveLoop(data);
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
        }
    }

    void ReceiveLoop(object data)
    {
        int currentId = (int)data;
        // The socket and buffer this thread was started for: after a reconnect _socket and
        // _readBuffer are the next thread's.
        Socket socket = _socket;
        byte[] buffer = _readBuffer;
        bool end = false;
        if (threadEndDict.ContainsKey(currentId))
        {
            end = threadEndDict[currentId];
        }
        else
        {
            GameLog.LogCtrl.Error("TcpClient 未知id的线程 " + currentId);
        }

        while (!end) 
        {
            if (threadEndDict.ContainsKey(currentId))
            {
                end = threadEndDict[currentId];
            }
            else 
            {
                GameLog.LogCtrl.Error("TcpClient 未知id的线程 id改变了 " + currentId);
                continue; 
            }
            if ((socket != null && socket.Connected && socket.Poll(0, SelectMode.SelectRead)))
            {
                Array.Clear(buffer, 0, buffer.Length);
                SocketError error;
                int revLen = socket.Receive(buffer, 0, buffer.Length, SocketFlags.None, out error);
                int len = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(buffer, 0));
                GameLog.LogCtrl.Warn("接受消息 " + revLen + " " + len);
                try
                {
                    // Bytes read just before Close ended this thread belong to the closed
                    // connection, not to the next one's stream.
                    lock (threadEndDict)
                    {
                        if (threadEndDict[currentId])
                        {
                            break;
                        }
                        // Nothing read from a readable socket: the server closed or reset the
                        // connection.
                        if (revLen == 0)
                        {
                            this.Close();
                            break;
                        }
                        ParseReceiveData(buffer, revLen);
                    }
                }
                catch (Exception e) 
                {
                    Debug.LogError(e.Message);
                    this.Close();
                    break;
                }

            }
            System.Threading.Thread.Sleep(10);
        }
    }

    void AsyncCompletedNotify(object sender, SocketAsyncEventArgs eventArgs)
    {
        int len = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(eventArgs.Buffer, 0));
        GameLog.LogCtrl.Warn("接受消息 " + eventArgs.SocketError + " " + eventArgs.BytesTransferred + " " + len);
        if (eventArgs.SocketError == SocketError.Success && eventArgs.BytesTransferred > 0)
        {
            try
            {
                ParseReceiveData(eventArgs.Buffer, eventArgs.BytesTransferred);
            }
            catch (Exception e)
            {
                Debug.LogError(e.Message);
                this.Close();
                return;
            }
        }

        if (_socket != null && _status == ConnectionStatus.CONNECTED)
        {
            try
            {
                if (!_socket.ReceiveAsync(_asyncEventArgs))
                {
                    AsyncCompletedNotify(null, _asyncEventArgs);
                }
            }
            catch (Exception ex)
            {
                Debug.LogError(ex.Message);
                Close();
                throw ex;
            }
        }
    }

    void ParseReceiveData(byte[] data, int length)
    {
        if (_socket == null) return;
        if (!_socket.Connected)
        {
            Close();
            return;
        }

        if (_serverDataNotify != null && !_serverDataNotify(data, length))
        {
            Close();
            throw new System.Exception("Invalid package length!");
        }
    }

    public void DoFrameUpdate()
    {
        CheckConnectionState();
        CheckConnectingNotify();
    }

    void CheckConnectionState()
    {
        if (_socket == null && _status != ConnectionStatus.NONE)
        {
            if (_ConnectionClosedNotify != null)
            {
                _ConnectionClosedNotify();
            }
            _status = ConnectionStatus.NONE;
            return;
        }
    }

    void CheckConnectingNotify()
    {
        if (_socket == null || _connectingResultNotified)
        {
            return;
        }

        if (_status == ConnectionStatus.CONNECTED)
        {
            _connectingResultNotified = true;
            if (_ConnectedNotify != null)
            {
                _ConnectedNotify(true);
            }
        }
        else if (_status == ConnectionStatus.CONNECT_FAILED)
        {
            _connectingResultNotified = true;
            if (_ConnectedNotify != null)
            {
                _ConnectedNotify(false);
            }
        }
    }

    public void SendData(byte[] buf, int dataSize, MessageID messageID)
    {       
        if (_socket == null || !_socket.Connected)
        {
            GameLog.LogCtrl.Error("!socket.Connected");
            Close();
            return;
        }

        if (buf == null || dataSize <= 0)
        {
            GameLog.LogCtrl.Error("buf == null || dataSize <= 0");
            return;
        }
        
        try {
            GameLog.LogCtrl.Warn("发送消息 {0}", messageID);

            _socket.BeginSend(buf, 0, dataSize, SocketFlags.None, new AsyncCallback(SendCallback), _socket);
        }
        catch (Exception ex) {
            Debug.LogError(ex.Message);
            Close();
            throw ex;
        }
    }

    void SendCallback(IAsyncResult asyncSend) {
        try {
            Socket newsock = (Socket)asyncSend.AsyncState;

            //complete sending the data to the remote device
            int bytesSent = newsock.EndSend(asyncSend);
        }
        catch (Exception e) {
            Debug.LogError("Send Message Failed: " + e.ToString());
        }
    }
    
    public void Close() {
        CloseThread();
        if (_socket == null || _status == ConnectionStatus.NONE)
        {
            return;
        }

        _status = ConnectionStatus.CLOSED;

        try {
            _socket.Disconnect(false);
            _socket.Close();
        } catch(Exception) {
            
        }
        
        _socket = null;
        _socketAsyncBuffer = null;       
    }

}
