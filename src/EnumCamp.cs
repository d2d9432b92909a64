/// <summary>
/// How a target stands towards the player.
/// </summary>
public enum EnumCamp
{
    None = 0,
    Friendly = 1,
    Neutral = 2,
    UnFriendly = 3,
}
