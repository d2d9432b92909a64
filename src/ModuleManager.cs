using System;
using System.Collections.Generic;

/// <summary>
/// Holds the game's modules, one of each class: RegisterAllModule makes and loads them and has
/// those that handle server messages register their handlers; UnRegisterAllModule releases them.
/// </summary>
public class ModuleManager : Singleton<ModuleManager>
{
    private readonly Dictionary<Type, BaseObject> m_Modules = new Dictionary<Type, BaseObject>();

    public static void RegisterAllModule()
    {
        ModuleManager manager = Instance;
        manager.Register(new LoginModule());
        manager.Register(new PackageModule());
        manager.Register(new EquipModule());
        manager.Register(new FriendModule());
        manager.Register(new ChatModule());
        manager.Register(new TeamModule());
        manager.Register(new WarGroupModule());
        manager.Register(new ShopModule());
        manager.Register(new GiftOnlineModule());
        manager.Register(new GiftNodeMoneyTreeModule());
        manager.Register(new PreferenceModule());
        manager.Register(new RechargeWelfareModule());
        manager.Register(new DailyGiftModule());
        manager.Register(new PlayerModule());
        manager.Register(new DropItemModule());
        manager.Register(new DungeonModule());
    }

    private void Register(BaseObject module)
    {
        m_Modules[module.GetType()] = module;
        module.Load();
        IServerMessage handler = module as IServerMessage;
        if (handler != null)
        {
            handler.RegisterMessageHandler();
        }
    }

    public void UnRegisterAllModule()
    {
        foreach (BaseObject module in m_Modules.Values)
        {
            module.Release();
        }
        m_Modules.Clear();
    }

    /// <summary>
    /// The registered module of class T, or null when there is none.
    /// </summary>
    public T GetModule<T>() where T : BaseObject
    {
        BaseObject module;
        m_Modules.TryGetValue(typeof(T), out module);
        return module as T;
    }
}
