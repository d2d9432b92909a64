using com.mile.common.message;

/// <summary>
/// One stack in the package, made from the server's BackpackInfo: bid is the EnumBID kind,
/// prototypeId the row in the Item or Equip table, num the stack size.
/// </summary>
public class PackageItem
{
    public int bid;
    public int prototypeId;
    public long num;
    public bool bind;

    /// <summary>
    /// The server's record of the stack; for equipment its EquipInfo holds the rolled attributes.
    /// </summary>
    public BackpackInfo info;

    /// <summary>
    /// A stack from the server's record; IsBinding above 0 means bound.
    /// </summary>
    public PackageItem(BackpackInfo info)
    {
        this.info = info;
        if (info != null)
        {
            bid = info.Bid;
            prototypeId = info.Sid;
            num = info.Num;
            bind = info.IsBinding > 0;
        }
    }

    /// <summary>
    /// The stack's row: ItemPrototype for items, EquipPrototype for equipment, else null.
    /// </summary>
    public BasePrototype GetPrototype()
    {
        switch ((EnumBID)bid)
        {
            case EnumBID.Item:
                return Singleton<PrototypeManager>.Instance.GetPrototype<ItemPrototype>(prototypeId);
            case EnumBID.Equip:
                return Singleton<PrototypeManager>.Instance.GetPrototype<EquipPrototype>(prototypeId);
        }
        return null;
    }

    /// <summary>
    /// The icon of the stack's row.
    /// </summary>
    public string icon
    {
        get
        {
            BasePrototype prototype = GetPrototype();
            return prototype == null ? string.Empty : prototype.Icon;
        }
    }

    /// <summary>
    /// Asks the server to use one of the stack (CGUseItem).
    /// </summary>
    public void UseItem()
    {
        CGUseItem msg = PacketDistributed.CreatePacket(MessageID.CGUseItem) as CGUseItem;
        if (info != null)
        {
            msg.Gid = info.Gid;
            msg.Pid = info.Pid;
        }
        msg.Num = 1;
        Singleton<NetManager>.Instance.Send(msg);
    }
}
