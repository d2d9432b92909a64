using System.Collections.Generic;

/// <summary>
/// Checks costs written as GameRewards against what the player owns: currencies and attributes
/// (EnumBID Init, Attribute) on the user, everything else in the package (the id and its bound
/// twin together).
/// </summary>
public static class CostRewardHelper
{
    /// <summary>
    /// True when every cost is covered; otherwise false, with the first short one shown as a tip
    /// when showTips.
    /// </summary>
    public static bool IsCostEnough(List<GameReward> costs, bool showTips)
    {
        foreach (GameReward cost in costs)
        {
            if (GetOwned(cost) < cost.Count)
            {
                if (showTips)
                {
                    Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.MoneyNotEnough, GetName(cost));
                }
                return false;
            }
        }
        return true;
    }

    private static long GetOwned(GameReward cost)
    {
        if (cost.Type == (int)EnumBID.Init || cost.Type == (int)EnumBID.Attribute)
        {
            UserEntity user = Singleton<EntityManager>.Instance.User;
            return user == null ? 0 : user.GetIntAttribute((EnumAttributeType)cost.ID);
        }
        PackageModule package = ModuleManager.Instance.GetModule<PackageModule>();
        long num = package.GetItemNum((EnumBID)cost.Type, cost.ID);
        if (cost.BindID != cost.ID)
        {
            num += package.GetItemNum((EnumBID)cost.Type, cost.BindID);
        }
        return num;
    }

    private static string GetName(GameReward cost)
    {
        BasePrototype row = cost.Type == (int)EnumBID.Item
            ? (BasePrototype)Singleton<PrototypeManager>.Instance.GetPrototype<ItemPrototype>(cost.ID)
            : Singleton<PrototypeManager>.Instance.GetPrototype<InitPrototype>(cost.ID);
        return row == null ? cost.ID.ToString() : row.Name;
    }
}
