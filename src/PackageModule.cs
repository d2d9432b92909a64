using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The player's package: the stacks the server reported, each in its slot (Gid): the list on
/// entering (GCInitBackpackInfoList, with the number of open slots), the amounts added
/// (GCPushItemAdd) and the stacks as they now are (GCUpdateBackpackInfoList, 0 for gone).
/// Tells "refresh_package_all_item" for a new list, "refresh_package_item" for a change; an item
/// added is offered for use when it is an appearance (SurfaceManager.CheckItemIsSurface).
/// </summary>
public class PackageModule : BaseObject, IServerMessage
{
    /// <summary>
    /// Every stack of the package, in the order the server listed them.
    /// </summary>
    public readonly List<PackageItem> items = new List<PackageItem>();

    /// <summary>
    /// How many stacks the package holds at most.
    /// </summary>
    public int capacity = 100;

    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCInitBackpackInfoList>(MessageID.GCInitBackpackInfoList, HandleInitList);
        Singleton<NetManager>.Instance.Register<GCPushItemAdd>(MessageID.GCPushItemAdd, HandleItemAdd);
        Singleton<NetManager>.Instance.Register<GCUpdateBackpackInfoList>(MessageID.GCUpdateBackpackInfoList, HandleUpdateList);
    }

    protected override void OnRelease()
    {
        items.Clear();
    }

    private void HandleInitList(int msgId, GCInitBackpackInfoList msg)
    {
        items.Clear();
        capacity = msg.Num;
        foreach (BackpackInfo info in msg.backpackInfoList)
        {
            items.Add(new PackageItem(info));
        }
        Singleton<MessageController>.Instance.SendNotification("refresh_package_all_item");
    }

    private void HandleItemAdd(int msgId, GCPushItemAdd msg)
    {
        foreach (BackpackInfo info in msg.backpackInfoList)
        {
            PackageItem item = items.Find(i => i.info.Gid == info.Gid);
            if (item == null)
            {
                item = new PackageItem(info);
                items.Add(item);
            }
            else
            {
                item.num += info.Num;
            }
            SurfaceManager.CheckItemIsSurface(item);
        }
        Singleton<MessageController>.Instance.SendNotification("refresh_package_item");
    }

    private void HandleUpdateList(int msgId, GCUpdateBackpackInfoList msg)
    {
        foreach (BackpackInfo info in msg.backpackInfoList)
        {
            int index = items.FindIndex(i => i.info.Gid == info.Gid);
            if (index >= 0)
            {
                items.RemoveAt(index);
            }
            if (info.Num > 0)
            {
                items.Insert(index >= 0 ? index : items.Count, new PackageItem(info));
            }
        }
        Singleton<MessageController>.Instance.SendNotification("refresh_package_item");
    }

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
