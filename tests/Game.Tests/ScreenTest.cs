using System;
using MelreBex.Common.Utility;
using Xunit;

/// <summary>
/// The set-up the screen and world tests share: the server stand-in's role of level 20 entered
/// (SetUp), and no screen or menu left open after. The log is collected meanwhile.
/// </summary>
public abstract class ScreenTest : IDisposable
{
    /// <summary>
    /// The id of the first role the server stand-in makes.
    /// </summary>
    public const long User = 100001;
    public const long Other = 2002;

    protected readonly Frames m_Frames = new Frames();
    protected readonly TestServer m_Server = new TestServer();

    /// <summary>
    /// role sets what else the server keeps of the role before it is entered.
    /// </summary>
    protected ScreenTest(Action<RoleService.Role> role = null)
    {
        m_Server.Server.Role.SetLevel(User, 20);
        role?.Invoke(m_Server.Server.Role.Of(User));
        SetUp(m_Server);
    }

    public virtual void Dispose()
    {
        m_Frames.Dispose();
        TearDown(m_Server);
    }

    protected void Received(string line)
    {
        Received(m_Server, line);
    }

    /// <summary>
    /// Tables, fresh modules and entities, no menu or screen left by other tests; then, on a
    /// connection to the server stand-in, its first role made with the career and entered as the
    /// client enters it (role made, gate, scene sign-in), until the scene and the role's data are in.
    /// </summary>
    internal static UserEntity SetUp(TestServer server, int career = 1)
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
        // Effects cached by earlier tests went with the entities they were on.
        Singleton<ParticleManager>.Instance.On_Destroy();
        Singleton<ParticelAttachManager>.Instance.On_Destroy();
        Singleton<EntityManager>.Instance.On_Destroy();
        Singleton<EntityManager>.Instance.User = null;
        server.Connect();
        LoginModule.SendCreatePlayer(career, "Tester", 1, 1, 1);
        // The device is the scene's last object in view, the money tree's row the role's last push.
        Frames.Until(() => Singleton<EntityManager>.Instance.GetEntity(WorldService.DeviceId) != null
            && ModuleManager.Instance.GetModule<GiftNodeMoneyTreeModule>().gloryId == 1);
        return Singleton<EntityManager>.Instance.User;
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
