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
}
