using com.mile.common.message;

/// <summary>
/// The friend messages: the friend list the server pushes (GCPushFriends) goes to FriendManager;
/// texts shown for the player's friends.
/// </summary>
public class FriendModule : BaseObject, IServerMessage
{
    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCPushFriends>(MessageID.GCPushFriends, HandlePushFriends);
    }

    private void HandlePushFriends(int msgId, GCPushFriends msg)
    {
        System.Collections.Generic.List<FriendInfo> friends = Singleton<FriendManager>.Instance.GetList(EnumFriendType.Friend);
        friends.Clear();
        friends.AddRange(msg.friendInfosList);
    }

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
