/// <summary>
/// How a scene NPC moves (SceneNpc "patrolTypeId").
/// </summary>
public enum EnumPatrolType
{
    /// <summary>
    /// Stands at its birth position.
    /// </summary>
    None = 0,
    /// <summary>
    /// Walks the path points once.
    /// </summary>
    Once = 1,
    /// <summary>
    /// Walks the path points round and round.
    /// </summary>
    Loop = 2,
    /// <summary>
    /// Wanders within a radius of its birth position.
    /// </summary>
    Random = 3,
}
