using com.mile.common.message;

/// <summary>
/// Texts shown for the player's friends.
/// </summary>
public class FriendModule : BaseObject
{
    /// <summary>
    /// The intimacy shown on a friend's cell: the friend's Friendly value.
    /// </summary>
    public static string GetValue(FriendInfo info)
    {
        if (info == null)
        {
            return string.Empty;
        }
        return info.Friendly.ToString();
    }
}
