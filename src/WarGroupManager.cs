using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The user's war group as the server's war-group messages give it: its name, its leader and
/// its members with their positions (WarGroupPowerPrototype ids, the leader's first, so a
/// smaller id is a higher position).
/// </summary>
public class WarGroupManager : Singleton<WarGroupManager>
{
    public long chairmanId;
    public string warGroupname = string.Empty;
    private readonly List<MemberData> m_Members = new List<MemberData>();

    /// <summary>
    /// Takes the war group's data; an empty one means the user has no war group.
    /// </summary>
    public void SetWarGroup(WarGroupData warGroup)
    {
        chairmanId = warGroup.WarGroupBase1.LeaderUid;
        warGroupname = warGroup.WarGroupBase1.Name;
        m_Members.Clear();
        m_Members.AddRange(warGroup.membersList);
    }

    /// <summary>
    /// The member with that id; null when there is none.
    /// </summary>
    public MemberData GetMemberData(long playerId)
    {
        return m_Members.Find(m => m.PlayerGuid == playerId);
    }

    public void SetPosition(long playerId, int position)
    {
        MemberData member = GetMemberData(playerId);
        if (member != null)
        {
            member.Position = position;
        }
        if (position == WarGroupPowerPrototype.leaderId)
        {
            chairmanId = playerId;
        }
    }

    public void RemoveMember(long playerId)
    {
        m_Members.RemoveAll(m => m.PlayerGuid == playerId);
    }

    /// <summary>
    /// Whether the member's position has that privilege; false for one who is no member.
    /// </summary>
    public bool HasPower(long playerId, EWarGroupMemberPrivilege privilege)
    {
        MemberData member = GetMemberData(playerId);
        if (member == null)
        {
            return false;
        }
        WarGroupPowerPrototype power = Singleton<PrototypeManager>.Instance.GetPrototype<WarGroupPowerPrototype>(member.Position);
        return power != null && power.Privileges.Contains(privilege);
    }

    /// <summary>
    /// Whether the user's position is higher than that member's.
    /// </summary>
    public bool IsBiggerThanPlayer(long playerId)
    {
        MemberData user = GetMemberData(Singleton<EntityManager>.Instance.UserId);
        MemberData other = GetMemberData(playerId);
        return user != null && other != null && user.Position < other.Position;
    }
}
