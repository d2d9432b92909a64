using System;
using MelreBex.Common.Utility;
using Xunit;

/// <summary>
/// The set-up the screen tests share: the tables and the atlas loaded, no screen left open by
/// other tests, the modules registered and a user of level 20; or, in the world, the user entered
/// on a connection to the server stand-in (SetUp). The log is collected meanwhile.
/// </summary>
public abstract class ScreenTest : IDisposable
{
    public const long User = 1001;
    public const long Other = 2002;

    protected readonly Frames m_Frames = new Frames();
    protected readonly TestServer m_Server;

    protected ScreenTest(bool inWorld = false)
    {
        if (inWorld)
        {
            m_Server = new TestServer();
            SetUp(m_Server);
            return;
        }
        PrototypeTests.LoadTables();
        MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAtlas();
        UIControlCenter.UIManager.CloseAllUI();
        // Other tests may leave no module registered.
        if (ModuleManager.Instance.GetModule<PackageModule>() == null)
        {
            ModuleManager.RegisterAllModule();
        }
        Singleton<EntityManager>.Instance.User = new UserEntity { level = 20 };
    }

    public virtual void Dispose()
    {
        UIControlCenter.UIManager.CloseAllUI();
        UIControlCenter.UIPanelManager.CloseAllTopUI();
        m_Frames.Dispose();
        if (m_Server != null)
        {
            TearDown(m_Server);
        }
    }

    protected void Received(string line)
    {
        Received(m_Server, line);
    }

    /// <summary>
    /// Tables, the scene, fresh modules listening on a connection to the server stand-in, the
    /// user's id, and no menu or screen left by other tests.
    /// </summary>
    internal static void SetUp(TestServer server)
    {
        PrototypeTests.LoadTables();
        MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAtlas();
        UIControlCenter.UIManager.CloseAllUI();
        PopMenu.Init();
        // Notices of modules that earlier tests dropped without releasing go with the old
        // controller.
        Singleton<MessageController>.Instance.On_Destroy();
        ModuleManager.Instance.UnRegisterAllModule();
        ModuleManager.RegisterAllModule();
        server.Connect();
        Singleton<EntityManager>.Instance.On_Destroy();
        foreach (com.mile.common.message.PacketDistributed message in server.Server.World.EnterScene(User, "Tester"))
        {
            server.Server.Push(message);
        }
        Frames.Until(() => Singleton<EntityManager>.Instance.UserId == User);
    }

    internal static void TearDown(TestServer server)
    {
        UIControlCenter.UIManager.CloseAllUI();
        UIControlCenter.UIPanelManager.CloseAllTopUI();
        PopMenu.Init();
        server.Dispose();
    }

    internal static void Received(TestServer server, string line)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(10);
        while (!server.Output.ToString().Contains(line) && DateTime.UtcNow < end)
        {
            Frames.Step();
            System.Threading.Thread.Sleep(5);
        }
        Assert.True(server.Output.ToString().Contains(line), line + " not in:\n" + server.Output);
    }
}
