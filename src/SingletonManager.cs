using System;
using System.Collections.Generic;

/// <summary>
/// Keeps every live singleton: InitFirst makes those the start needs before the design tables
/// are loaded (the tables, modules, network and states among them), InitAll the rest; On_Update
/// runs them all once a frame; Destroy ends all but the first group, so the tables loaded before
/// InitAll, the modules and the connection survive it.
/// </summary>
public static class SingletonManager
{
    private static readonly List<ISingleton> s_Live = new List<ISingleton>();
    private static readonly Dictionary<ISingleton, Action> s_Reset = new Dictionary<ISingleton, Action>();
    private static readonly HashSet<Type> s_First = new HashSet<Type>();

    public static void InitFirst()
    {
        Start(s_First, () => MobileWriteLogFile.Instance, () => TimeManager.Instance, () => NetManager.Instance,
            () => GameStateManager.Instance, () => PrototypeManager.Instance, () => ModuleManager.Instance,
            () => LuaManager.Instance);
    }

    public static void InitAll()
    {
        Start(null, () => MessageController.Instance, () => UIControlCenter.Instance, () => AudioManager.Instance,
            () => MessageTipsManager.Instance, () => TipsManager.Instance, () => ParticleManager.Instance,
            () => EntityManager.Instance);
    }

    private static void Start(HashSet<Type> group, params Func<ISingleton>[] singletons)
    {
        foreach (Func<ISingleton> make in singletons)
        {
            ISingleton singleton = make();
            if (group != null)
            {
                group.Add(singleton.GetType());
            }
        }
    }

    internal static void Add(ISingleton singleton, Action reset)
    {
        lock (s_Live)
        {
            s_Live.Add(singleton);
            s_Reset[singleton] = reset;
        }
    }

    internal static void Remove(ISingleton singleton)
    {
        Action reset = null;
        lock (s_Live)
        {
            if (s_Reset.TryGetValue(singleton, out reset))
            {
                s_Live.Remove(singleton);
                s_Reset.Remove(singleton);
            }
        }
        if (reset != null)
        {
            reset();
        }
    }

    private static ISingleton[] Snapshot()
    {
        lock (s_Live)
        {
            return s_Live.ToArray();
        }
    }

    public static void On_Update(float ElapsedSeconds)
    {
        foreach (ISingleton singleton in Snapshot())
        {
            singleton.On_Update(ElapsedSeconds);
        }
    }

    /// <summary>
    /// Runs after every object's update of the frame.
    /// </summary>
    public static void On_LateUpdate(float ElapsedSeconds)
    {
        foreach (ISingleton singleton in Snapshot())
        {
            singleton.On_LateUpdate(ElapsedSeconds);
        }
    }

    public static void Destroy()
    {
        foreach (ISingleton singleton in Snapshot())
        {
            if (!s_First.Contains(singleton.GetType()))
            {
                singleton.On_Destroy();
                Remove(singleton);
            }
        }
    }
}
