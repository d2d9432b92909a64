using System;
using System.IO;
using Xunit;

/// <summary>
/// The server stand-in on a free port of this machine, and the client's connection to it.
/// </summary>
public sealed class TestServer : IDisposable
{
    public readonly StringWriter Output = new StringWriter();
    public readonly GameServer Server;

    public TestServer()
    {
        Server = new GameServer(0, Output);
        Server.Start();
    }

    public void Connect()
    {
        bool? connected = null;
        Singleton<NetManager>.Instance.Connect("127.0.0.1", Server.Port, ok => connected = ok);
        Frames.Until(() => connected.HasValue && Server.ClientCount == 1);
        Assert.True(connected.Value);
    }

    public void Dispose()
    {
        NetManager.Instance.DisConnect();
        Server.Stop();
    }
}
