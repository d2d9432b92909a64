using System;
using System.IO;
using Xunit;

/// <summary>
/// The server stand-in on a free port of this machine, and the client's connection to it.
/// </summary>
public sealed class TestServer : IDisposable
{
    public readonly StringWriter Output = new LockedWriter();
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
        try
        {
            Frames.Until(() => connected.HasValue && Server.ClientCount == 1);
        }
        catch (Exception)
        {
            throw new Exception("connect: " + connected + " clients " + Server.ClientCount);
        }
        Assert.True(connected.Value);
    }

    /// <summary>
    /// Points the shipped server list at this server until Dispose.
    /// </summary>
    public void UseAsServerList()
    {
        m_ServerList = Path.Combine(UnityEngine.Application.streamingAssetsPath, ServerListSetting.FileName);
        m_ShippedList = File.ReadAllText(m_ServerList);
        File.WriteAllText(m_ServerList, "{\"Servers\":[{\"Id\":1,\"Name\":\"test\",\"Host\":\"127.0.0.1\",\"Port\":" + Server.Port + "}]}");
    }

    /// <summary>
    /// Leaves the world a test entered, so that nothing of it (a drop waiting to be picked up, an
    /// open screen) stays for the next test, and disconnects.
    /// </summary>
    public void Dispose()
    {
        UIControlCenter.UIManager.CloseAllUI();
        UIControlCenter.UIPanelManager.CloseAllTopUI();
        Singleton<DropItemManager>.Instance.Clear();
        Singleton<EntityManager>.Instance.On_Destroy();
        NetManager.Instance.DisConnect();
        Server.Stop();
        if (m_ServerList != null)
        {
            File.WriteAllText(m_ServerList, m_ShippedList);
        }
    }

    private string m_ServerList;
    private string m_ShippedList;
}

/// <summary>
/// What the server prints, read by the test while the server's threads write it.
/// </summary>
public sealed class LockedWriter : StringWriter
{
    public override void Write(char value)
    {
        lock (this)
        {
            base.Write(value);
        }
    }

    public override void Write(string value)
    {
        lock (this)
        {
            base.Write(value);
        }
    }

    public override void WriteLine(string value)
    {
        lock (this)
        {
            base.WriteLine(value);
        }
    }

    public override string ToString()
    {
        lock (this)
        {
            return base.ToString();
        }
    }
}
