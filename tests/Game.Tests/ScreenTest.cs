using System;
using MelreBex.Common.Utility;

/// <summary>
/// The set-up the screen tests share: the tables and the atlas loaded, no screen left open by
/// other tests, the modules registered and a user of level 20; or, in the world, the user entered
/// on a connection to the server stand-in (PopMenuTests.SetUp). The log is collected meanwhile.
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
            PopMenuTests.SetUp(m_Server);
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
            PopMenuTests.TearDown(m_Server);
        }
    }

    protected void Received(string line)
    {
        PopMenuTests.Received(m_Server, line);
    }
}
