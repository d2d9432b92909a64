/// <summary>
/// Keeps the entities of the scene; so far only the player's own.
/// </summary>
public class EntityManager : Singleton<EntityManager>
{
    /// <summary>
    /// The player's own entity; null before entering the game.
    /// </summary>
    public UserEntity User { get; set; }

    /// <summary>
    /// The player's own id; 0 before entering the game.
    /// </summary>
    public long UserId { get; set; }
}
