/// <summary>
/// The player's own character.
/// </summary>
public class UserEntity : PlayerEntity
{
    public int level;
}
