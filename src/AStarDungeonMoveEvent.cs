using System;
using UnityEngine;

/// <summary>
/// A scripted walk of a dungeon event: the entity walks to the destination at its move speed
/// (AIController.DoMove runs it) and the callback runs on arrival.
/// </summary>
public class AStarDungeonMoveEvent
{
    public CharacterEntity Entity { get; private set; }
    public Vector3 Destination { get; private set; }

    /// <summary>
    /// How near the destination counts as arrived.
    /// </summary>
    public int StopDistance { get; private set; }

    private Action m_Complete;

    public void Create(CharacterEntity entity, Vector3 destination, int stopDistance, Action complete)
    {
        Entity = entity;
        Destination = destination;
        StopDistance = stopDistance;
        m_Complete = complete;
    }

    /// <summary>
    /// Moves the entity one frame on; true once it has arrived.
    /// </summary>
    public bool Step(float deltaTime)
    {
        Vector3 position = Entity.position;
        Vector3 to = Destination - position;
        float distance = to.magnitude;
        if (distance <= StopDistance)
        {
            return true;
        }
        float step = CharacterEntity.MoveSpeed * deltaTime;
        if (step >= distance - StopDistance)
        {
            Entity.SetForward(to);
            Entity.ForceMoveTo(Vector3.MoveTowards(position, Destination, distance - StopDistance));
            return true;
        }
        Entity.SetForward(to);
        Entity.ForceMoveTo(Vector3.MoveTowards(position, Destination, step));
        return false;
    }

    public void Arrive()
    {
        if (m_Complete != null)
        {
            m_Complete();
        }
    }
}
