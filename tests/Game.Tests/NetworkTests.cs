/*
 * Tests the client's network layer, NetManager, against the GameServer inside a TestServer. The
 * tests cover sending, connect results, dispatch of pushed packets, the logging of unknown ids and
 * handler errors, the server closing the connection, and reconnecting. xUnit builds a new instance
 * for each test and disposes it afterwards, so each test gets its own server and Frames. Handlers
 * run only when frames are stepped, which is why the tests wait with Frames.Until instead of
 * asserting straight after a push.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using com.mile.common.message;
using Xunit;

public class NetworkTests : IDisposable
{
    private readonly TestServer m_Test = new TestServer();
    private readonly GameServer m_Server;
    private readonly StringWriter m_ServerOutput;
    private readonly Frames m_Frames = new Frames();

    public NetworkTests()
    {
        // Kept in fields so the tests can push to the server and read the text it logs for each
        // packet it receives.
        m_Server = m_Test.Server;
        m_ServerOutput = m_Test.Output;
    }

    /// <summary>
    /// Runs after each test. It shuts down the server and the Frames created in the field
    /// initialisers.
    /// </summary>
    public void Dispose()
    {
        m_Test.Dispose();
        m_Frames.Dispose();
    }

    private void Connect()
    {
        m_Test.Connect();
    }

    private static GCBuyGoodsResult Result(int result)
    {
        GCBuyGoodsResult message = new GCBuyGoodsResult();
        message.Result = result;
        return message;
    }

    [Fact]
    public void ConnectAndSend()
    {
        Connect();
        CGBuyGoods buy = new CGBuyGoods();
        buy.GoodsId = 7;
        buy.BuyNum = 2;
        Singleton<NetManager>.Instance.Send(buy);
        Frames.Until(() => m_ServerOutput.ToString().Contains("CGBuyGoods"));
        // Shows the server decoded both fields, with 7702 as the id of CGBuyGoods.
        Assert.Contains("recv 7702 CGBuyGoods {GoodsId=7, BuyNum=2}", m_ServerOutput.ToString());
    }

    [Fact]
    public void AFailedConnectReportsFalseAndAReplacedOneNothing()
    {
        // Binding to port 0 takes a free port from the OS. Stopping the listener at once leaves
        // nothing on that port, so the connect is refused and the callback gets false.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        bool? connected = null;
        Singleton<NetManager>.Instance.Connect("127.0.0.1", port, ok => connected = ok);
        Frames.Until(() => connected.HasValue);
        Assert.False(connected.Value);

        // a port out of range fails before the connect starts
        connected = null;
        // 70000 is above the largest TCP port, 65535.
        Singleton<NetManager>.Instance.Connect("127.0.0.1", 70000, ok => connected = ok);
        Frames.Until(() => connected.HasValue);
        Assert.False(connected.Value);

        // A connect replaced by the next one before its result came: only the next one reports.
        // The first goes to a listener whose queue is full, so it is still in flight.
        TcpListener full = new TcpListener(IPAddress.Loopback, 0);
        full.Start(1);
        int busy = ((IPEndPoint)full.LocalEndpoint).Port;
        List<Socket> queued = new List<Socket>();
        // These three raw sockets fill the listener's backlog of one, so the NetManager connect to
        // busy does not complete.
        for (int i = 0; i < 3; i++)
        {
            queued.Add(new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp));
            queued[i].BeginConnect(IPAddress.Loopback, busy, null, null);
        }
        for (int i = 0; i < 3; i++)
        {
            // The pauses make sure the first connect has started before the second one replaces
            // it.
            System.Threading.Thread.Sleep(50);
            connected = null;
            Singleton<NetManager>.Instance.Connect("127.0.0.1", busy, ok => connected = ok);
            System.Threading.Thread.Sleep(50);
            Singleton<NetManager>.Instance.Connect("127.0.0.1", m_Server.Port, ok => connected = ok);
            // Waiting for both conditions means the one result reported came after the server
            // accepted the second connect, so it is true. The loop repeats the race three times.
            Frames.Until(() => connected.HasValue && m_Server.ClientCount == 1);
            Assert.True(connected.Value);
            NetManager.Instance.DisConnect();
            // Each round must end with no clients, or the next round's count of 1 would prove
            // nothing.
            Frames.Until(() => m_Server.ClientCount == 0);
        }
        full.Stop();
        queued.ForEach(socket => socket.Close());
    }

    [Fact]
    public void PushIsDispatchedOnceOnTheFrameUpdate()
    {
        Connect();
        List<int> results = new List<int>();
        NetManager.Instance.Register<GCBuyGoodsResult>(MessageID.GCBuyGoodsResult, (id, data) => results.Add(data.Result));
        byte[] one = GameServer.Encode(Result(1));
        m_Server.PushRaw(one);
        // The bytes reach the client during the sleep, but no frame runs, so nothing is dispatched
        // yet.
        System.Threading.Thread.Sleep(100);
        Assert.Empty(results);
        Frames.Until(() => results.Count == 1);

        // split over two writes, then two packets in one write
        m_Server.PushRaw(one.Take(5).ToArray());
        System.Threading.Thread.Sleep(50);
        m_Server.PushRaw(one.Skip(5).ToArray());
        m_Server.PushRaw(GameServer.Encode(Result(2)).Concat(GameServer.Encode(Result(3))).ToArray());
        Frames.Until(() => results.Count == 4);
        // One extra frame after the fourth result checks that no packet is dispatched twice. The
        // order 1, 1, 2, 3 shows the split packet was joined and the two packets in one write were
        // separated.
        Frames.Step();
        Assert.Equal(new[] { 1, 1, 2, 3 }, results);
    }

    [Fact]
    public void UnknownIdIsDroppedAndAThrowingHandlerDoesNotStopDispatch()
    {
        Connect();
        List<int> results = new List<int>();
        NetManager.Instance.Register<GCBuyGoodsResult>(MessageID.GCBuyGoodsResult, (id, data) =>
        {
            if (data.Result == 1)
            {
                throw new InvalidOperationException("bad result");
            }
            results.Add(data.Result);
        });
        // CGBuyGoods is a client-to-server message, so the client has no handler for its id 7702
        // and drops it.
        m_Server.Push(new CGBuyGoods());
        m_Server.PushRaw(GameServer.Encode(Result(1)).Concat(GameServer.Encode(Result(2))).ToArray());
        // Result 1 throws and result 2 is still added, so a count of 1 proves dispatch went on
        // after the exception.
        Frames.Until(() => results.Count == 1);
        Assert.True(m_Frames.Logged("ignore unknown message,messageId=7702"));
        Assert.True(m_Frames.Logged("callback error=System.InvalidOperationException: bad result"));
    }

    [Fact]
    public void ErrorPushOfTypeZeroIsLogged()
    {
        Connect();
        GCPushErrorMsg error = new GCPushErrorMsg();
        error.SetType(0);
        error.SetErrorCode(5);
        error.AddParams("a");
        error.AddParams("b");
        m_Server.Push(error);
        Frames.Until(() => m_Frames.Logged("错误消息ID"));
        // The parameters are joined with " , ", and a separator follows the last one as well.
        Assert.True(m_Frames.Logged("[Error] 错误消息ID：5  参数 ： a , b , "));
    }

    [Fact]
    public void AConnectionTheServerClosesIsReportedClosed()
    {
        Connect();
        bool closed = false;
        NetManager.Instance.RegisterDisconnectDelegate(() => closed = true);
        // Stopping the server closes the socket from its end. The client notices this and calls
        // the delegate registered above.
        m_Server.Stop();
        Frames.Until(() => closed);
    }

    [Fact]
    public void DisconnectThenConnectAgain()
    {
        Connect();
        List<int> results = new List<int>();
        NetManager.Instance.Register<GCBuyGoodsResult>(MessageID.GCBuyGoodsResult, (id, data) => results.Add(data.Result));
        // the connection ends in the middle of a packet
        m_Server.PushRaw(GameServer.Encode(Result(1)).Take(5).ToArray());
        // Lets the first 5 bytes of the packet reach the client before the disconnect.
        System.Threading.Thread.Sleep(100);
        NetManager.Instance.DisConnect();
        Frames.Until(() => m_Server.ClientCount == 0);
        Connect();
        m_Server.PushRaw(GameServer.Encode(Result(2)));
        Frames.Until(() => results.Count == 1);
        // Only result 2 arrives, so the unfinished bytes from the old connection were not joined
        // to the new stream.
        Assert.Equal(2, results[0]);
    }
}
