/// <summary>
/// The player's own character.
/// </summary>
public class UserEntity : PlayerEntity
{
    public int level;

    /// <summary>
    /// The player's war group; 0 without one.
    /// </summary>
    public long warGroupId;
}
