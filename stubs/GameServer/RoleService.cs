// Part of the game server stand-in: what it keeps of each role beyond the role list — level, war
// group, PK mode, equipment worn, currencies, bag, friends and mentor state (Of) — and gives when
// the role enters the game: the character info (Info: the row Sid is the profession, the role's
// career), which the scene entered carries (WorldService), then the bag, the friend list, the
// mentor state and the welfare state (GiftService). A level set later is pushed as an attribute change, an item
// added as a bag add; using an item takes from its stack.
using System.Collections.Generic;
using com.mile.common.message;

public class RoleService
{
    public class Role
    {
        /// <summary>
        /// 0 until entering: then the level of the role list.
        /// </summary>
        public int Level;
        public int Profession;
        public long WarGroupId;

        /// <summary>
        /// The PK mode (PkMode row), peace until changed.
        /// </summary>
        public int PkMode = 1;

        /// <summary>
        /// What the role wears (wings, fashion ...).
        /// </summary>
        public readonly ChangeEquipInfo Equip = new ChangeEquipInfo();
        public readonly Dictionary<EnumAttributeType, int> Money = new Dictionary<EnumAttributeType, int>
        {
            { EnumAttributeType.Gold, 0 }, { EnumAttributeType.Coin, 0 }, { EnumAttributeType.YuanBao, 0 }, { EnumAttributeType.LockYuanBao, 0 },
        };
        public int BagSize = 100;

        /// <summary>
        /// The stacks by slot (Gid): item row and number.
        /// </summary>
        public readonly SortedDictionary<int, (int sid, int num)> Bag = new SortedDictionary<int, (int sid, int num)>();
        public readonly List<FriendInfo> Friends = new List<FriendInfo>();

        /// <summary>
        /// The teacher and disciples: none until given.
        /// </summary>
        public readonly GCLoginPushNovitiate Mentor = new GCLoginPushNovitiate();
    }

    private readonly GameServer m_Server;
    private readonly Dictionary<long, Role> m_Roles = new Dictionary<long, Role>();

    /// <summary>
    /// The role in the game.
    /// </summary>
    private long m_RoleId;

    public RoleService(GameServer server)
    {
        m_Server = server;
        server.Answer(MessageID.CGUseItem, UseItem);
    }

    public Role Of(long roleId)
    {
        Role role;
        if (!m_Roles.TryGetValue(roleId, out role))
        {
            role = new Role();
            m_Roles[roleId] = role;
        }
        return role;
    }

    /// <summary>
    /// The role of the list enters the game: the scene it enters with its character info, then
    /// what else the client waits for.
    /// </summary>
    public IEnumerable<PacketDistributed> EnterGame(long roleId, List<LoginRole> roles)
    {
        m_RoleId = roleId;
        Role role = Of(roleId);
        LoginRole listed = roles.Find(r => r.RoleID == roleId);
        if (listed != null)
        {
            role.Level = role.Level == 0 ? listed.RoleLevel : role.Level;
            role.Profession = listed.Career;
        }
        foreach (PacketDistributed scene in m_Server.World.EnterScene(roleId, listed == null ? string.Empty : listed.RoleName))
        {
            yield return scene;
        }

        GCInitBackpackInfoList bag = new GCInitBackpackInfoList();
        bag.Num = role.BagSize;
        foreach (KeyValuePair<int, (int sid, int num)> stack in role.Bag)
        {
            bag.AddBackpackInfo(Stack(stack.Key, stack.Value.sid, stack.Value.num));
        }
        yield return bag;

        GCPushFriends friends = new GCPushFriends();
        role.Friends.ForEach(friends.AddFriendInfos);
        yield return friends;
        yield return role.Mentor;

        foreach (PacketDistributed gift in m_Server.Gift.LoginPushes())
        {
            yield return gift;
        }
    }

    /// <summary>
    /// The role's character info.
    /// </summary>
    public PBCharacterInfo Info(long roleId)
    {
        Role role = Of(roleId);
        PBCharacterInfo info = new PBCharacterInfo();
        info.ObjId = roleId;
        info.Bid = (int)EnumBID.Player;
        info.Sid = role.Profession;
        info.WarGroupUid = role.WarGroupId;
        info.ChangeEquipInfo = role.Equip;
        info.AddCharAttr(Attr(EnumAttributeType.Level, role.Level));
        info.AddCharAttr(Attr(EnumAttributeType.PKMode, role.PkMode));
        foreach (KeyValuePair<EnumAttributeType, int> money in role.Money)
        {
            info.AddCharAttr(Attr(money.Key, money.Value));
        }
        return info;
    }

    public static CharacterAttr Attr(EnumAttributeType key, int value)
    {
        CharacterAttr attr = new CharacterAttr();
        attr.Key = (int)key;
        attr.Value = value;
        return attr;
    }

    private static BackpackInfo Stack(int gid, int sid, int num)
    {
        BackpackInfo info = new BackpackInfo();
        info.Gid = gid;
        info.Bid = (int)EnumBID.Item;
        info.Sid = sid;
        info.Num = num;
        return info;
    }

    /// <summary>
    /// The role is now at the level; pushed as its changed character info.
    /// </summary>
    public void SetLevel(long roleId, int level)
    {
        Of(roleId).Level = level;
        GCFreashPlayerAttr change = new GCFreashPlayerAttr();
        change.CharInfo = Info(roleId);
        m_Server.Push(change);
    }

    /// <summary>
    /// Adds num of the item to its stack, or to a new stack in the next slot; pushes the add.
    /// </summary>
    public void AddItem(long roleId, int sid, int num)
    {
        Role role = Of(roleId);
        int gid = 1;
        foreach (KeyValuePair<int, (int sid, int num)> stack in role.Bag)
        {
            if (stack.Value.sid == sid)
            {
                gid = stack.Key;
                break;
            }
            gid = stack.Key + 1;
        }
        (int sid, int num) had;
        role.Bag.TryGetValue(gid, out had);
        role.Bag[gid] = (sid, had.num + num);
        GCPushItemAdd add = new GCPushItemAdd();
        add.AddBackpackInfo(Stack(gid, sid, num));
        m_Server.Push(add);
    }

    /// <summary>
    /// Takes the number used from the stack in the slot; answers with the stack as it is now.
    /// </summary>
    private IEnumerable<PacketDistributed> UseItem(PacketDistributed message)
    {
        CGUseItem request = (CGUseItem)message;
        Role role = Of(m_RoleId);
        (int sid, int num) stack;
        if (!role.Bag.TryGetValue(request.Gid, out stack))
        {
            yield break;
        }
        int left = System.Math.Max(0, stack.num - request.Num);
        role.Bag.Remove(request.Gid);
        if (left > 0)
        {
            role.Bag[request.Gid] = (stack.sid, left);
        }
        GCUpdateBackpackInfoList update = new GCUpdateBackpackInfoList();
        update.AddBackpackInfo(Stack(request.Gid, stack.sid, left));
        yield return update;
    }
}
