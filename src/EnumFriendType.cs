/// <summary>
/// The social lists a player is kept in.
/// </summary>
public enum EnumFriendType
{
    Friend = 1,
}
