using System.Collections.Generic;

/// <summary>
/// The red dots: which systems have something waiting for the player.
/// </summary>
public class PendingManager : Singleton<PendingManager>
{
    private readonly Dictionary<EnumSystemOpen, object> m_Pending = new Dictionary<EnumSystemOpen, object>();

    public override void On_Destroy()
    {
        m_Pending.Clear();
        base.On_Destroy();
    }

    public void CreateOrRefreshPending(EnumSystemOpen type)
    {
        m_Pending[type] = type;
    }

    /// <summary>
    /// Starts the red dots of an appearance tab, none of its rows waiting yet.
    /// </summary>
    public void InitialDataPending(EnumSystemOpen type)
    {
        if (!(GetPendingData(type) is PendingSurface))
        {
            m_Pending[type] = new PendingSurface();
        }
    }

    public void RemovePending(EnumSystemOpen type)
    {
        m_Pending.Remove(type);
    }

    /// <summary>
    /// The waiting data of the system, null when its red dot is off.
    /// </summary>
    public object GetPendingData(EnumSystemOpen type)
    {
        object data;
        m_Pending.TryGetValue(type, out data);
        return data;
    }
}
