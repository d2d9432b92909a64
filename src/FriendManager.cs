using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The player's social lists (friends ...), as the server sent them.
/// </summary>
public class FriendManager : Singleton<FriendManager>
{
    private readonly Dictionary<EnumFriendType, List<FriendInfo>> m_Lists = new Dictionary<EnumFriendType, List<FriendInfo>>();

    /// <summary>
    /// The list of that type, made empty the first time it is asked for.
    /// </summary>
    public List<FriendInfo> GetList(EnumFriendType type)
    {
        List<FriendInfo> list;
        if (!m_Lists.TryGetValue(type, out list))
        {
            list = new List<FriendInfo>();
            m_Lists.Add(type, list);
        }
        return list;
    }

    /// <summary>
    /// Whether the player (by PlayerID) is in the list of that type.
    /// </summary>
    public bool IsFriend(EnumFriendType type, FriendInfo info)
    {
        if (info == null)
        {
            return false;
        }
        List<FriendInfo> list = GetList(type);
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] != null && list[i].PlayerID == info.PlayerID)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Whether the player with that id is in the list of that type.
    /// </summary>
    public bool IsFriend(EnumFriendType type, long playerId)
    {
        return GetList(type).Exists(f => f != null && f.PlayerID == playerId);
    }
}
