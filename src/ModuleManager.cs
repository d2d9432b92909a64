using System;
using System.Collections.Generic;

/// <summary>
/// Holds the game's data modules (package, equipment ...), one of each class, made on first use.
/// Destroying the singleton (re-selecting a player) drops them, so the next player starts with
/// empty modules.
/// </summary>
public class ModuleManager : Singleton<ModuleManager>
{
    private readonly Dictionary<Type, object> m_Modules = new Dictionary<Type, object>();

    /// <summary>
    /// The module of class T, made empty the first time it is asked for.
    /// </summary>
    public T GetModule<T>() where T : class, new()
    {
        object module;
        if (!m_Modules.TryGetValue(typeof(T), out module))
        {
            module = new T();
            m_Modules.Add(typeof(T), module);
        }
        return (T)module;
    }
}
