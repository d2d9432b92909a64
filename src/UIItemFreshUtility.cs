/*
 * Static helpers that fill a reusable UIItemNormalScr slot from config prototypes, package data,
 * skills or player and social records. Most entry points reset the slot, record its identifiers
 * (BID, prototype ID, instance ID), then branch on the EnumBID category into item, equipment or
 * attribute/property handling. Item and equipment display goes through FreshConfItem and
 * FreshConfEquip, which look up the prototype and turn its Quality into a frame sprite name. The
 * cost variants then add an owned count and format it by EFreshCountType, letting
 * UIUtility.GetConditionStr mark whether the owned amount covers the cost. The only shared state
 * is the static quality sprite table.
 */
using System;
using System.Text;
using com.mile.common.message;
using UnityEngine;
public class UIItemFreshUtility
{
    /// <summary>
    /// Frame sprite names indexed directly by a prototype's Quality value, so valid qualities are 0
    /// to 6. Index 0 is empty: ChangeItemQualityBg hides the sprite for it, while the other helpers
    /// pass the empty name through unchanged.
    /// </summary>
    public static string[] uiItemQualityIcon = new string[] { string.Empty, "common_wupinkuangbai", "common_wupinkuanglan", "common_wupinkuangzi", "common_wupinkuangcheng", "common_wupinkuanghuang", "common_wupinkuanglv" };

    /// <summary>
    /// 刷新配置中的物品
    /// </summary>
    /// <param name="prototypeId">原型ID</param>
    public static void FreshConfItem(UIItemNormalScr item, int prototypeId, EnumIconColor iconColor = EnumIconColor.Normal)
    {
        // A null slot or a non-positive ID returns at once and leaves the slot exactly as it was.
        if (null == item || 0 >= prototypeId)
        {
            return;
        }

        ItemPrototype conf = PrototypeManager.Instance.GetPrototype<ItemPrototype>(prototypeId);
        // With no matching prototype, the BID is not set either, so the slot keeps whatever it
        // showed before.
        if (conf == null)
        {
            return;
        }
        item.SetBID((int)EnumBID.Item, prototypeId);

        // 刷新图标
        string iconName = conf.Icon;
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, iconName, iconColor);
        // 刷新品质
        if (conf.Quality >= uiItemQualityIcon.Length)
        {
            GameLog.LogCtrl.Error("物品表里配置的品质超出了品质图标数量 {0}", prototypeId);
            return;
        }
        // Here iconColor also tints the quality frame; FreshConfEquip always uses Normal for the
        // frame.
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Quality, true, uiItemQualityIcon[conf.Quality], iconColor);
    }

    public static void FreshConfEquip(UIItemNormalScr item, int prototypeId, PackageItem pItem, EnumIconColor iconColor = EnumIconColor.Normal)
    {
        if (null == item || 0 >= prototypeId)
        {
            return;
        }
        // Looks up the equipment config. The later code compares the candidate piece against
        // whatever the player already wears in the same part.
        EquipPrototype conf = PrototypeManager.Instance.GetPrototype<EquipPrototype>(prototypeId);

        if (conf == null)
        {
            return;
        }
        item.SetBID((int)EnumBID.Equip, prototypeId);

        // currentFight is the base fight of the piece worn in conf.Part, or 0 when that part is
        // empty. With an empty part, any candidate with a positive base fight counts as an
        // upgrade.
        EquipModule module = ModuleManager.Instance.GetModule<EquipModule>();
        EquipInfo partInfo = module.GetPartEquip(conf.Part);
        int currentFight = 0;
        if (partInfo != null)
        {
            currentFight = EquipEx.GetEquipBaseFight(partInfo);
        }

        // 刷新图标
        string iconName = conf.Icon;
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, iconName, iconColor);
        // 刷新品质
        if (conf.Quality >= uiItemQualityIcon.Length)
        {
            GameLog.LogCtrl.Error("物品表里配置的品质超出了品质图标数量 {0}", prototypeId);
            // Returning here skips the unusable marker and the up/down arrows as well, so those
            // keep their previous state.
            return;
        }
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Quality, true, uiItemQualityIcon[conf.Quality], EnumIconColor.Normal);

        // 职业和等级判断
        bool useable = true;
        bool showUnuse = false;
        // A profession mismatch both shows the unusable marker and blocks the arrows. A config
        // profession of EnumCharacterProfessionInvalid matches every profession.
        if (Singleton<EntityManager>.Instance.User.profession != conf.Profession && conf.Profession != EnumCharacterProfession.EnumCharacterProfessionInvalid)
        {
            showUnuse = true;
            useable = false;
        }
        // A level that is too low only shows the marker and leaves useable true, so the arrows can
        // still appear for gear the player will be able to wear later.
        if (Singleton<EntityManager>.Instance.User.level < conf.Level)
        {
            showUnuse = true;
        }
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.UnUseable, showUnuse, string.Empty, EnumIconColor.Normal);
        // Compares the candidate instance's base fight with the worn piece. For example, with 120
        // worn, a candidate at 150 shows up, one at 100 shows down, and one at 120, a null pItem
        // or a profession mismatch hides both arrows.
        if (null != pItem && EquipEx.GetEquipBaseFight(pItem.info.EquipInfo) > currentFight && useable)
        {
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.EquipUp, true, string.Empty, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.EquipDown, false, string.Empty, EnumIconColor.Normal);
        }
        else if (null != pItem && EquipEx.GetEquipBaseFight(pItem.info.EquipInfo) < currentFight && useable)
        {
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.EquipUp, false, string.Empty, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.EquipDown, true, string.Empty, EnumIconColor.Normal);
        }
        else
        {
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.EquipUp, false, string.Empty, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.EquipDown, false, string.Empty, EnumIconColor.Normal);
        }
    }

    /// <summary>
    /// 刷新背包中常规显示的物品
    /// </summary>
    /// <param name="paramId">传入的值，---装备为实例ID ---通用物品为数量</param>
    public static void FreshUIPackNormalItem(UIItemNormalScr item, int bid, int itemId, long count = 0, bool bind = false, bool itemLock = false, EnumIconColor iconColor = EnumIconColor.Normal, int paramId = 0, PackageItem pItem = null)
    {
        // Unlike FreshConfItem, this entry point resets the slot, so recycled slots do not keep
        // markers from a previous item.
        if (item == null)
            return;

        item.Reset();

        item.SetPrototypeID(itemId);
        // paramId is stored as the instance ID. Per the summary, it is an instance ID for
        // equipment and a quantity for common items.
        item.SetInstanceId(paramId);
        item.SetBID(bid, itemId);
        // Lock and Bind are applied before the itemId check, so an empty slot (itemId <= 0) can
        // still show these markers.
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Lock, itemLock, string.Empty, EnumIconColor.Normal);
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Bind, bind, string.Empty, EnumIconColor.Normal);
        
        if (itemId <= 0)
        {
            return;
        }

        if (bid == (int)EnumBID.Item)
        {
            // Items show a count only when it is positive. The equipment branch sets no count, so
            // Num stays in its reset state.
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Num, count > 0, count.ToString(), EnumIconColor.Normal);
            FreshConfItem(item, itemId, iconColor);
        }
        else if (bid == (int)EnumBID.Equip)
        {
            // pItem is forwarded so the up/down comparison can use the instance's own equipment
            // stats. A null pItem hides both arrows.
            FreshConfEquip(item, itemId, pItem, iconColor);            
        }
        else if (bid == (int)EnumBID.Attribute || bid == (int)EnumBID.Property)
        {
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Num, count > 0, count.ToString(), EnumIconColor.Normal);
            // Attributes and properties take their icon and quality from InitPrototype rather than
            // from the item or equipment tables.
            InitPrototype itemConfig = PrototypeManager.Instance.GetPrototype<InitPrototype>(itemId);
            if (itemConfig != null)
            {
                item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, itemConfig.Icon, iconColor);
                item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Quality, true, uiItemQualityIcon[itemConfig.Quality], iconColor);
            }
        }
    }

    /// <summary>
    /// 刷新TIPS中消耗类型的物品
    /// </summary>
    public static void FreshUICostItem(UIItemNormalScr item, int bid, int itemId, int bindItemId, long costNum, EFreshCountType costType, bool bind = false, bool itemLock = false, EnumIconColor iconColor = EnumIconColor.Normal, bool showBlack = false, int paramId = 0)
    {
        if (item == null)
            return;

        item.Reset();
        // The slot's prototype ID and BID are recorded with bindItemId, and item and equipment
        // display also read bindItemId. The attribute/property branch below reads itemId instead.
        item.SetPrototypeID(bindItemId);
        item.SetInstanceId(paramId);
        item.SetBID(bid, bindItemId);

        if (bid == (int)EnumBID.Item)
        {
            FreshConfItem(item, bindItemId, iconColor);
        }
        else if (bid == (int)EnumBID.Equip)
        {
            // Cost slots pass no instance, so equipment here never shows up/down arrows.
            FreshConfEquip(item, bindItemId, null, iconColor);
        }
        else if (bid == (int)EnumBID.Attribute || bid == (int)EnumBID.Property)
        {
            InitPrototype itemConfig = PrototypeManager.Instance.GetPrototype<InitPrototype>(itemId);
            if (itemConfig != null)
            {
                item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, itemConfig.Icon, EnumIconColor.Normal);               
            }
        }

        // The owned count is read only when the package module exists; otherwise Num keeps its
        // reset state.
        PackageModule module = ModuleManager.Instance.GetModule<PackageModule>();
        if (module != null)
        {
            int itemNum = module.GetItemNum((EnumBID)bid, itemId);
            // Owned counts of the two IDs are summed when they differ and counted once when they
            // are equal. For example, 3 of itemId plus 2 of bindItemId against a cost of 4 gives
            // 5.
            if (itemId != bindItemId)
            {
                itemNum += module.GetItemNum((EnumBID)bid, bindItemId);
            }

            
            string numStr = string.Empty;
            // CostWithTotalNum shows "owned/cost" (the example above gives "5/4"), OwnNum shows
            // only the owned amount, and any other type shows only the cost.
            if (costType == EFreshCountType.CostWithTotalNum)
            {
                numStr = string.Format("{0}/{1}", itemNum, costNum);
            }
            else if (costType == EFreshCountType.OwnNum)
            {
                numStr = itemNum.ToString();
            }
            else
            {
                numStr = costNum.ToString();
            }
            // The condition passed is costNum <= itemNum; in the example, 4 <= 5 marks the text as
            // satisfied.
            numStr = UIUtility.GetConditionStr(numStr, costNum <= itemNum);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Num, true, numStr, EnumIconColor.Normal);
            //小于需求数量置灰
            if (showBlack && itemNum < costNum)
            {
                item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Black, true, string.Empty,EnumIconColor.Normal);
            }
        }

        // Lock and Bind are set last, after the display and count, and they are set even when the
        // package module is missing.
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Lock, itemLock, string.Empty, EnumIconColor.Normal);
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Bind, bind, string.Empty, EnumIconColor.Normal);
    }

    public static void FreshUICostItem(UIItemNormalScr item, int bid, CostItemHelper.CostItem costItem, EFreshCountType costType, bool bind = false, bool itemLock = false, EnumIconColor iconColor = EnumIconColor.Normal, bool showBlack = false, int paramId = 0)
    {
        // Unpacks a CostItem into the ID-based overload; a null entry logs an error and leaves the
        // slot untouched.
        if (costItem == null)
        {
            GameLog.LogCtrl.Error("FreshUICostItem  costItem == null");
            return;
        }

        FreshUICostItem(item, bid, costItem.itemId, costItem.bindItemId, costItem.num, costType, bind, itemLock, iconColor, showBlack, paramId);
    }

   
    public static void FreshUICostGameReward(UIItemNormalScr item, GameReward costItem, EFreshCountType costType, bool bind = false, bool itemLock = false, EnumIconColor iconColor = EnumIconColor.Normal, int paramId = 0)
    {
        if (costItem == null)
        {
            GameLog.LogCtrl.Error("FreshUICostGameReward  Reward == null");
            return;
        }

        // Rewards go through the named variant rather than FreshUICostItem, so the grey overlay
        // for an unmet cost is not available on this path.
        FreshUICostItemWithName(item, costItem.Type, costItem.ID, costItem.BindID, costItem.Count, costType, bind, itemLock, iconColor, paramId);
    }

    public static void FreshUIPackNormalItem(UIItemNormalScr item, PackageItem packItem, int paramId = 0, bool itemLock = false)
    {
        if (null == item)
        {
            return;
        }

        // The slot is reset and Lock applied before the null checks, so a missing package entry
        // still leaves a cleared, possibly locked slot. The delegated call resets again and
        // reapplies Lock.
        item.Reset();
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Lock, itemLock, string.Empty, EnumIconColor.Normal);
        if (packItem == null || packItem.info == null)
        {
            return;
        }

        // The PackageItem itself is passed as pItem so equipment can show its up/down arrows.
        FreshUIPackNormalItem(item, packItem.bid, packItem.prototypeId, packItem.num, packItem.bind, itemLock, EnumIconColor.Normal, paramId, packItem);
    }

    /// <summary>
    /// 变更物品品质背景
    /// </summary>
    public static void ChangeItemQualityBg(UISprite sp, int quality)
    {
        // quality + 1 > Length is the same bound as quality >= Length used elsewhere. With 7
        // entries, quality 7 logs an error and leaves the sprite unchanged.
        if (quality + 1 > uiItemQualityIcon.Length)
        {
            GameLog.LogCtrl.Error("PrototypeId:{0} 在物品表里配置的品质超出了品质图标数量");
            return;
        }

        // An empty table entry disables the sprite rather than assigning an empty sprite name.
        if (string.IsNullOrEmpty(uiItemQualityIcon[quality]))
        {
            sp.enabled = false;
        }
        else
        {
            sp.enabled = true;
            sp.spriteName = uiItemQualityIcon[quality];
        }
    }

    /// <summary>
    /// 技能图标
    /// </summary>
    public static void FreshUISkillItem(UIItemNormalScr item, int skillId, bool locked = false)
    {
        if (null == item)
        {
            return;
        }
        item.Reset();

        // A null conf is passed on as is; the overload then hides the icon and level.
        SkillLogicPrototype conf = PrototypeManager.GetInstance().GetPrototype<SkillLogicPrototype>(skillId);
        FreshUISkillItem(item, conf, locked);
        // Set after the delegated call, so the slot keeps skillId even when the config was missing
        // and the overload had stored 0.
        item.SetPrototypeID(skillId);

    }
    public static void FreshUISkillItem(UIItemNormalScr item, SkillLogicPrototype logicConfig, bool locked = false)
    {
        if(item == null)
        {
            return;
        }
        // Resets again, so this overload can be called directly without a prior reset.
        item.Reset();

        item.SetPrototypeID(logicConfig != null ? logicConfig.PrototypeId : 0);

        if(logicConfig != null)
        {
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, logicConfig.Icon, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Lv, true, string.Format("Lv.{0}", logicConfig.level), EnumIconColor.Normal);
        }
        else
        {
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, false, string.Empty, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Lv, false, string.Empty, EnumIconColor.Normal);
        }

        // The lock flag comes only from the caller and is applied whether or not the config
        // exists.
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Lock, locked, string.Empty, EnumIconColor.Normal);
    }

    public static void FreshWarGroupUISkillItem(UIItemNormalScr item, WarGroupSkillPrototype logicConfig)
    {
        if (item == null)
        {
            return;
        }
        item.Reset();

       
        // Without a config, the icon, level, name and prototype ID are all left in their reset
        // state.
        if (logicConfig != null)
        {
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, logicConfig.Icon, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Lv, true, string.Format("Lv.{0}", logicConfig.skillLevel), EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Name, true, logicConfig.Name, EnumIconColor.Normal);
            item.SetPrototypeID(logicConfig.PrototypeId);
        }
        
        // The slot shows locked when the config is missing or the skill level is 0, meaning the
        // skill is not yet learned.
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Lock, logicConfig ==null || logicConfig.skillLevel == 0, string.Empty, EnumIconColor.Normal);
    }

    public static void FreshUITeamMember(UIItemNormalScr item, com.mile.common.message.TeamMember member)
    {
        if (item == null || member == null)
        {
            return;
        }

        // There is no Reset on this path, so fields not set below keep their previous values. Icon
        // shows the profession head and Icon2 the identity icon.
        string iconStr = SystemPrototype.GetProfessionHeadIconByType(member.ProfessionId);
        string Icon = SystemPrototype.GetIdentityIcon(member.IdentityId);
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, iconStr, EnumIconColor.Normal);
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon2, true, Icon, EnumIconColor.Normal);
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Lv, true, member.Level.ToString(), EnumIconColor.Normal);
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Name, true, member.NickName, EnumIconColor.Normal);
    }

    public static void FreshUIClimbTower(UIItemNormalScr item, ClimbTowerPrototype data)
    {
        // Nothing happens unless both the config and the slot are present; there is also no Reset,
        // so other fields keep their previous values.
        if (null != data && item != null)
        {
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, data.Icon, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Name, true, data.Name, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Fight, true, data.fighting.ToString(), EnumIconColor.Normal);
        }
    }

    public static void FreshUIItemWithName(UIItemNormalScr item, GameReward reward)
    {
        if (reward != null)
        {
            if(item != null)
            {
                // BID is set here and again inside the delegated overload.
                item.SetBID(reward.Type, reward.ID);
            }
            FreshUIItemWithName(item, reward.Type, reward.ID, reward.Count);
        }
    }

    public static void FreshUIItemWithName(UIItemNormalScr item, int bid, int sid, int count = 0)
    {
        if (item != null)
        {
            item.SetBID(bid, sid);
        }
        
        if (bid == (int)EnumBID.Item)
        {
            // A missing ItemPrototype reaches the overload as null, which then does nothing.
            ItemPrototype conf = PrototypeManager.Instance.GetPrototype<ItemPrototype>(sid);
            FreshUIItemWithName(item, conf, count);
            // The item overload calls Reset, so the BID is applied again after it.
            if (item != null)
            {
                item.SetBID(bid, sid);
            }
        }
        else if (bid == (int)EnumBID.Equip)
        {
            EquipPrototype conf = PrototypeManager.Instance.GetPrototype<EquipPrototype>(sid);
            // The equipment path does not reset and ignores count, hiding Num and showing a
            // localized level instead.
            FreshUIEquipWithName(item, conf);
        }
        else if (bid == (int)EnumBID.Attribute || bid == (int)EnumBID.Property)
        {
            // Attribute and property slots show the count only when it is positive.
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Num, count > 0, count.ToString(), EnumIconColor.Normal);
            InitPrototype itemConfig = PrototypeManager.Instance.GetPrototype<InitPrototype>(sid);
            if (itemConfig != null)
            {
                item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, itemConfig.Icon, EnumIconColor.Normal);
                item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Quality, true, uiItemQualityIcon[itemConfig.Quality], EnumIconColor.Normal);
            }
        }
    }

    public static void FreshUIItemWithName(UIItemNormalScr item, ItemPrototype data, int count)
    {
        if (null != data && item != null)
        {
            item.Reset();
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, data.Icon, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Name, true, data.Name, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Desc, true, data.Desc, EnumIconColor.Normal);
            //绑定方式改变 绑定是1 不绑定是2
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Bind, data.bindingWay == 1, string.Empty, EnumIconColor.Normal);
            // If count is 0 or less, Num stays in its reset state.
            if (count > 0)
            {
                item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Num, true, count.ToString(), EnumIconColor.Normal);
            }
            // 刷新品质
            if (data.Quality >= uiItemQualityIcon.Length)
            {
                GameLog.LogCtrl.Error("物品表里配置的品质超出了品质图标数量 {0}", data.Name);
                return;
            }

            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Quality, true, uiItemQualityIcon[data.Quality], EnumIconColor.Normal);
        }
    }

    public static void FreshUIEquipWithName(UIItemNormalScr item, EquipPrototype data)
    {
        if (null != data && item != null)
        {
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, data.Icon, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Name, true, data.Name, EnumIconColor.Normal);
            // The level is formatted through the localized market stall level string.
            string lv = LangStringDefine.GetString(LangStringDefine.MarketStall_Level, data.Level);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Lv, true, lv, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Num, false, string.Empty, EnumIconColor.Normal);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Desc, true, data.Desc, EnumIconColor.Normal);
            // 刷新品质
            if (data.Quality >= uiItemQualityIcon.Length)
            {
                GameLog.LogCtrl.Error("物品表里配置的品质超出了品质图标数量 {0}", data.Name);
                return;
            }

            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Quality, true, uiItemQualityIcon[data.Quality], EnumIconColor.Normal);
        }
    }

    public static void FreshUICostItemWithName(UIItemNormalScr item, int bid, int itemId, int bindItemId, long costNum, EFreshCountType costType, bool bind = false, bool itemLock = false, EnumIconColor iconColor = EnumIconColor.Normal, int paramId = 0)
    {
        if (item == null)
            return;

        // count defaults to 0 here, so no count is written by the helper; Num is set below with
        // the cost text.
        FreshUIItemWithName(item, bid, itemId);

        int itemNum = 0;
        // For attributes, the owned amount is the user's attribute value with itemId read as an
        // EnumAttributeType, and bindItemId is ignored. With no user, the amount stays 0.
        if (bid == (int)EnumBID.Attribute)
        {
            UserEntity user = Singleton<EntityManager>.Instance.User;
            if (user != null)
            {
                itemNum = user.GetIntAttribute((EnumAttributeType)itemId);
            }
        }
        else
        {
            // All other categories, including Property, use package counts, summed over both IDs
            // when they differ.
            PackageModule module = ModuleManager.Instance.GetModule<PackageModule>();
            if (module != null)
            {
                itemNum = module.GetItemNum((EnumBID)bid, itemId);
                if (itemId != bindItemId)
                {
                    itemNum += module.GetItemNum((EnumBID)bid, bindItemId);
                }
            }
        }

        
        string numStr = string.Empty;
        // Uses the same three formats as FreshUICostItem; for example, owning 2 against a cost of
        // 5 with CostWithTotalNum gives "2/5" and an unmet condition.
        if (costType == EFreshCountType.CostWithTotalNum)
        {
            numStr =  string.Format("{0}/{1}", itemNum, costNum);
        }
        else if (costType == EFreshCountType.OwnNum)
        {
            numStr = itemNum.ToString();
        }
        else
        {
            numStr = costNum.ToString();
        }
        
        numStr = UIUtility.GetConditionStr(numStr, costNum <= itemNum);
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Num, true, numStr, EnumIconColor.Normal);
    }

    public static void RefreshFriend(UIItemNormalScr item, FriendInfo info)
    {
        if (info != null&&item!=null)
        {
            item.Reset();
            // Icon
            string iconStr = SystemPrototype.GetProfessionHeadIconByType(info.Profession);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, iconStr, EnumIconColor.Normal);
            // Name
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Name, true, info.Name, EnumIconColor.Normal);
            // 亲密度
            string friendValue = FriendModule.GetValue(info);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Num, true, friendValue, EnumIconColor.Normal);
            // 头标
            bool bFriend = FriendManager.Instance.IsFriend(EnumFriendType.Friend, info);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Tag, bFriend, string.Empty, EnumIconColor.Normal);

            IdentityPrototype proto = null;
            // The same Identity value is used as the key for both the identity and the PK mode
            // configs; an identity of 0 or less skips both lookups.
            if ( info.Identity> 0)
                proto = PrototypeManager.Instance.GetPrototype<IdentityPrototype>(info.Identity);

            PkModePrototype pkp = null;
            if ( info.Identity> 0)
                pkp = PrototypeManager.Instance.GetPrototype<PkModePrototype>(info.Identity);

            // The identity icon appears in Icon2 only when the PK mode config belongs to the Jail
            // group.
            if (pkp != null && pkp.group == (int)EnumPkGroupType.Jail)
            {
                item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon2, true, proto.Icon, EnumIconColor.Normal);
            }
        }
    }

    public static void RefreshNovitiate(UIItemNormalScr item, NovitiateInfo info)
    {
        if (info == null)
            return;

        // Reuses the generic overload, passing Capper as the profession and the level as text.
        RefreshFriend(item, info.Capper, info.Name, info.Level.ToString(), info.OnlineFlag, info.LastLoginTime);
    }

    public static void RefreshFriend(UIItemNormalScr item, int profession, string pName, string lv, int onLine, long onLinetime)
    {
        if (item != null)
        {
            item.Reset();
            // Icon
            string iconStr = SystemPrototype.GetProfessionHeadIconByType(profession);
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, iconStr, EnumIconColor.Normal);
            // Name
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Name, true, pName, EnumIconColor.Normal);
            // lv
            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Lv, true, "" +lv, EnumIconColor.Normal);

            // 剩余时间
            string str = string.Empty;
            // An online flag of exactly 1 shows the localized online text; any other value shows
            // the time computed from the last login time.
            if (onLine == 1)
            {
                str = LangStringDefine.GetString(LangStringDefine.Online);
            }
            else
            {
                str = NovitiateManager.GetLeftTime(onLinetime);
            }

            item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Num, true, str, EnumIconColor.Normal);
        }
    }

    /// <summary>
    /// 预览对手查看属性使用
    /// </summary>
    public static void RefreshCharacter(UIItemNormalScr item, PlayerEntity character)
    {
        if (item == null || character == null)
        {
            return;
        }

        item.Reset();

        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Name, true, character.entityName, EnumIconColor.Normal);

        string iconStr = SystemPrototype.GetProfessionHeadIconByType((int)character.profession);
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Icon, true, iconStr, EnumIconColor.Normal);

        // The Tag text is the TeacherValue attribute converted to a number string, and it is
        // always shown.
        string tagStr =  string.Empty + character.GetIntAttribute(EnumAttributeType.TeacherValue);
        item.SetScrMemberInfo(UIItemNormalScr.EItemInfoType.Tag, true, tagStr, EnumIconColor.Normal);
    }
}
