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
