using System.Collections.Generic;

/// <summary>
/// The player's package: the stacks the server reported.
/// </summary>
public class PackageModule : BaseObject
{
    /// <summary>
    /// Every stack of the package, in the order the server listed them.
    /// </summary>
    public readonly List<PackageItem> items = new List<PackageItem>();

    /// <summary>
    /// How many stacks the package holds at most.
    /// </summary>
    public int capacity = 100;

    /// <summary>
    /// No room for another stack.
    /// </summary>
    public bool IsFull()
    {
        return items.Count >= capacity;
    }

    /// <summary>
    /// How many of the thing (kind bid, row id) the package holds, over all its stacks.
    /// </summary>
    public int GetItemNum(EnumBID bid, int id)
    {
        long num = 0;
        for (int i = 0; i < items.Count; i++)
        {
            PackageItem item = items[i];
            if (item != null && item.bid == (int)bid && item.prototypeId == id)
            {
                num += item.num;
            }
        }
        return num > int.MaxValue ? int.MaxValue : (int)num;
    }
}
