/// <summary>
/// The player's own character.
/// </summary>
public class UserEntity
{
    public int level;
}
