using System.Collections.Generic;

/// <summary>
/// The automatic actions of the user's characters (auto fight, auto path).
/// </summary>
public class AIController : Singleton<AIController>
{
    private readonly HashSet<long> m_Running = new HashSet<long>();

    public bool IsRunning(long entityId)
    {
        return m_Running.Contains(entityId);
    }

    public void StartAIAction(long entityId)
    {
        m_Running.Add(entityId);
    }

    public void StopAIAction(long entityId)
    {
        m_Running.Remove(entityId);
    }
}
