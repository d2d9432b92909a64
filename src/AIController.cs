using System.Collections.Generic;
using UnityEngine;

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
        m_Moves.Remove(entityId);
    }

    private readonly Dictionary<long, AStarDungeonMoveEvent> m_Moves = new Dictionary<long, AStarDungeonMoveEvent>();

    /// <summary>
    /// Walks the entity to the event's destination, one step a frame, in place of what it was
    /// walking to; on arrival the event's callback runs.
    /// </summary>
    public void DoMove(AStarDungeonMoveEvent evt, CharacterEntity entity)
    {
        if (evt == null || entity == null)
        {
            return;
        }
        m_Moves[entity.entityId] = evt;
    }

    public override void On_Update(float ElapsedSeconds)
    {
        if (m_Moves.Count == 0)
        {
            return;
        }
        foreach (AStarDungeonMoveEvent evt in new List<AStarDungeonMoveEvent>(m_Moves.Values))
        {
            if (evt.Step(ElapsedSeconds))
            {
                m_Moves.Remove(evt.Entity.entityId);
                evt.Arrive();
            }
        }
    }
}
