/*
 * Turns rows of a system configuration table into typed values for the rest of the game. Each row
 * is loaded through OnLoadData and keeps one raw string, param. The static helpers fetch a row by
 * numeric id from the PrototypeManager singleton and read that string as an int, float, color
 * code, icon name, cost pair or list. The public static int fields name the row ids, and some
 * helpers build an id by adding an offset to a quality or type. Three static caches (openLevelDic,
 * listExclusiveUI, _mapIntConfig) are filled on first use and reused afterwards, so the table must
 * be loaded before they are first read. Some readers throw on non-numeric text, while others fall
 * back to a default.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// One instance per configuration row, and its only data is param; how param is read depends on
/// which helper asks for the row.
/// </summary>
public class SystemPrototype : BasePrototype
{
    /// <summary>
    /// Raw text of the row, such as a number, a color code or a delimited list; the helpers below
    /// parse it when they need it, not at load time.
    /// </summary>
    public string param { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        // Fills param from the row's "param" attribute; every static accessor in this class reads
        // this value.
        param = XmlUtil.GetAttribute<string>(data, "param");
    }

    public static int GetIntParam(int id)
    {
        // A missing row gives 0, but a present row must hold an integer, because int.Parse throws
        // FormatException on empty or non-numeric text.
        var pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(id);
        if (pro != null)
        {
            return int.Parse(pro.param);
        }
        return 0;
    }

    public static float GetFloatParam(int id)
    {
        var pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(id);
        if (pro != null)
        {
            // float.Parse uses the invariant culture, so the table uses '.' as the decimal
            // separator. A missing row gives 0.
            return float.Parse(pro.param, CultureInfo.InvariantCulture);
        }

        return 0;
    }

    /// <summary>
    /// 根据品质获取颜色 用于文本
    /// </summary>
    public static string GetColorStringByQuality(int quality, string name)
    {
        // Wraps name in color markup, e.g. quality 3 whose row holds "00ff00" gives
        // "[00ff00]name[-]"; a missing row gives "[]name[-]".
        return "[" + GetColorStringByQuality(quality) + "]" + name + "[-]";
    }

    public static string GetColorStringByQuality(int quality)
    {
        // Qualities below 1 are raised to 1, so 0 and negative values read the white row.
        if (quality < 1)
        {
            quality = 1;
        }
        // Quality rows follow WhiteColor: id = quality + 8, so quality 1 → 9 (WhiteColor), 3 → 11
        // (BlueColor), 7 → 15 (RedColor).
        int id = quality + (WhiteColor - 1);

        SystemPrototype pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(id);
        
        if (pro != null)
        {
            return pro.param;
        }
        return string.Empty;
    }

    public static string GetQualityDesc(int quality)
    {
        if (quality < 1)
        {
            quality = 1;
        }
        // The description id is the quality plus a fixed offset, e.g. quality 3 → row 10088; a
        // missing row gives an empty string.
        int id = quality + 10085;
        SystemPrototype pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(id);

        if (pro != null)
        {
            return pro.param;
        }
        return string.Empty;
    }

    /// <summary> 根据颜色id生成颜色字符串 </summary>
    public static string GetColorStringByColor(int colorId)
    {
        // colorId is used directly as the row id, e.g. CampFriendColor (37), with no offset added.
        SystemPrototype pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(colorId);
        if (pro != null)
        {
            return pro.param;
        }
        return string.Empty;
    }

    /// <summary>
    /// Row ids used by the helpers; they are mutable statics, so assigning one at runtime changes
    /// every later lookup that uses it.
    /// </summary>
    public static int BornDungeonId = 48;
    public static int InitPackageNum = 5;
    public static int MaxPackageNum = 6;
    public static int OpenPackageCost = 7;
    public static int OpenPackageLevel = 8;

    //品质
    public static int WhiteColor = 9;
    /// <summary>
    /// Quality colors take consecutive ids 9–15, which the offset in GetColorStringByQuality
    /// depends on.
    /// </summary>
    public static int GreenColor = 10;
    public static int BlueColor = 11;
    public static int PurpleColor = 12;
    public static int OrangeColor = 13;
    public static int YellowColor = 14;
    public static int RedColor = 15;

    public static int NpcCommonHeadIcon = 16;
    public static int ProfessionIcon = 21;

    //阵营效果
    public static int TargetFriendCampEff = 30;
    public static int TargetNeutralCampEff = 31;
    public static int TargetUnFriendCampEff = 32;

    //boss类型的单位的cell上的ui挂点
    public static int TargetBossEff = 33;

    //阵营颜色
    public static int CampFriendColor = 37;
    public static int CampNeutralColor = 38;
    public static int CampUnFriendColor = 39;

    public static int CampSelfColor = 52;
    /// <summary>
    /// Shares row 52 with CampSelfColor, so the player and the player's pet read the same color.
    /// </summary>
    public static int CampSelfPetColor = 52;
    public static int CampWargroupColor = 53;
    public static int CampTeamColor = 54;

    public static int ProtectCamp = 41;
    public static int WarGroupCamp = 43;
    public static int KillCamp = 44;


    /// <summary>
    /// 参加结义奖励
    /// </summary>
    public static int IdentityJoinAward = 2021;
    /// <summary>
    /// 变身卡道具号
    /// </summary>
    public static int IdentityChangeCost = 2027;
    
    /// <summary>
    /// 切换目标的最大距离
    /// </summary>
    public static int SwitchTargetMaxDistance = 3004;
    public static int Attirbute_Max_Sp = 2024;

    public static int ReviveWaitTime = 2001;
    public static int ReviveCostItem = 2046;
    public static int ReviveCostNum = 2047;
    public static int ReviveSytemOpenId = 2094;

    /// <summary>
    /// 挂机停药状态（走临时的挂机设置界面）
    /// </summary>
    public static int HangUpDrugLowProgress = 2030;
    //帮派
    public static int WarGroupCreateLevel = 2048;
    public static int WarGroupCreateCostMoney = 2049;
    public static int WarGroupFlagIconName = 2050;
    public static int WarGroupDadaoMaxNum = 4100;
    public static int WarGroupSacrificeCount = 2320;
    public static int WarGroupMaxSacrificeContribute = 2324;
    public static int WarGroupDrinkCost = 3037;


    /// <summary>
    /// 改变气功花费
    /// </summary>
    public static int ChangeQigongCost = 3005;
    /// <summary>
    /// 银元兑换倍数
    /// </summary>
    public static int MoneyExchange = 2073;

    /// <summary>
    /// 打开仓库页 消耗
    /// </summary>
    public static int OpenStoragePageCost = 3027;
    /// <summary>
    /// 最大开启仓库页 2附件 个数为
    /// </summary>
    public static int StorageMaxOpenPageNum = 2074;
    /// <summary>
    /// 扫荡秘境扣费
    /// </summary>
    public static int ClimbSweepCost = 1404;

    public static int MissionSortType = 4006;

    public static int NPCDeathEffectPlayEXP = 700;
    /// <summary>
    /// 玩家死亡表现历练经验量和技能经验量
    /// </summary>
    public static int NPCDeathEffectSkillExp = 761;
    public static int LevelUpEffect_MAINUI = 706;
    public static int LevelUpEffect = 707;
    /// <summary>
    /// 入战状态的特效
    /// </summary>
    public static int EnterFightEffect = 731;
    /// <summary>
    /// 离开战斗状态特效
    /// </summary>
    public static int LeaveFightEffect = 732;
    public static int MouseClickGroundEffect = 710;
    public static int LocalRebornEffect = 712;
    public static int MoneyTreeCirtEffect = 744;
    public static int MoneyTreeEffect = 749;
       
    /// <summary>
    /// 学习技能成功播放的特效
    /// </summary>
    public static int SkillLearnEffect = 755;
    
    /// <summary>
    /// 技能全身 添加点
    /// </summary>
    public static int SkillSettingEffect = 734;
    /// <summary>
    /// 帮派技能特效ID
    /// </summary>
    public static int WARGROUPSKILLEFFECT = 754;

    /// <summary>
    /// 强化成功特效
    /// </summary>
    public static int EquipStrengthSuccess = 717;
    /// <summary>
    /// 炼金特效
    /// </summary>
    public static int EquipLianjinSuccess = 716;

    public static int EquipLianjinFail = 718;
    
    /// <summary>
    /// 洗练成功后播放特效
    /// </summary>
    public static int EquipWashSuccess = 719;
    /// <summary>
    /// 战力提升特效
    /// </summary>
    public static int FightValueUp = 720;
    /// <summary>
    /// 传送特效
    /// </summary>
    public static int ChangeScene = 721;
    /// <summary>
    /// 活跃度领取特效
    /// </summary>
    public static int ActivityLivenessGetEffect = 735;
    /// <summary>
    /// 坐骑战力提升
    /// </summary>
    public static int PetFightEffect = 738;
    /// <summary>
    /// 功勋进阶成功
    /// </summary>
    public static int GloryJinjieSuccess = 728;
    /// <summary>
    /// 经营日常玩法的显示第三方id
    /// </summary>
    public static int RunBusinessShowSimpleScendId = 2078;
    /// <summary>
    /// 活动列表可以在最上层显示的最大层数
    /// </summary>
    public static int ActivityMaxShowProgress = 3033;
    /// <summary>
    /// 支付界面
    /// </summary>
    public static int PayUIParam = 2107;

    /// <summary>
    /// 发送红包页最大可发送数量
    /// </summary>
    public static int RedPacketMaxNum = 2302;
    /// <summary>
    /// 发送最大元宝红包的单人最大数量
    /// </summary>
    public static int RedPacketYuanbaoMaxNum = 2303;
    /// <summary>
    /// 发送最大金币红包的单人最大数量
    /// </summary>
    public static int RedPacketGoldMaxNum = 2304;

    /// <summary>
    /// 技能位开放等级
    /// </summary>
    public static int SkillPosOpenLevel = 3047;
    /// <summary>
    /// 踩死祭天箱子的特效
    /// </summary>
    public static int ScarificeBoxEffect = 735;
    /// <summary>
    /// 男角色死亡音效
    /// </summary>
    public static int MaleDeathAudioId = 4400;
    /// <summary>
    /// 女角色死亡音效
    /// </summary>
    public static int FemaleDeathAudioId = 4401;
    /// <summary>
    /// 走路速度
    /// </summary>
    public static int WalkSpeed = 3053;
    /// <summary>
    /// 变身后npc的位置
    /// </summary>
    public static int ChangeIdentityNpcPos = 3070;
    /// <summary>
    /// 答对答案的特效id
    /// </summary>
    public static int AnswerRightEffect = 3071;
    /// <summary>
    /// 答错效果的特效id
    /// </summary>
    public static int AnswerWrongEffect = 3072;
    /// <summary>
    /// 答题的题目数量（特殊处理）
    /// </summary>
    public static int AnswerTotalNum = 3067;
    /// <summary>
    /// 结义装备提升特效
    /// </summary>
    public static int IdentityEquipUpEffect = 762;

    /// <summary>
    /// 挂机发生状态改变时的特效
    /// </summary>
    public static int HangupStateEffect = 764;
    /// <summary>
    /// 活动推送结束的特效id
    /// </summary>
    public static int ActivityPushOpenEffect = 763;
    /// <summary>
    /// 跟随距离
    /// </summary>
    public static int FollowDistance = 2035;

    /// <summary>
    /// Cache of level → number of package slots, parsed from the OpenPackageLevel row by
    /// GetAutoOpenPackageLevel.
    /// </summary>
    private static Dictionary<int, int> openLevelDic = new Dictionary<int, int>();

    /// <summary>
    /// 获取初始背包格子数
    /// </summary>
    public static int GetInitPackageNum()
    {
        // Defaults to 0 slots when the row is missing or empty; a non-numeric value makes
        // int.Parse throw.
        int num = 0;
        SystemPrototype proto = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(InitPackageNum);
        if (proto != null && !string.IsNullOrEmpty(proto.param))
        {
            num = int.Parse(proto.param);
        }
        return num;
    }

    /// <summary>
    /// 获取最大背包格子数
    /// </summary>
    public static int GetMaxPackageNum()
    {
        // Unlike the initial count, the maximum defaults to 100 when the row is missing or empty.
        int num = 100;
        SystemPrototype proto = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(MaxPackageNum);
        if (proto != null && !string.IsNullOrEmpty(proto.param))
        {
            num = int.Parse(proto.param);
        }
        return num;
    }

    /// <summary>
    /// 获取没有解锁的格子 可以直接开放的格子数
    /// </summary>
    /// <returns></returns>
    public static int GetFreeOpenPackageNum()
    {
        int num = 0;
        Dictionary<int, int> openLevel = GetAutoOpenPackageLevel();
        // Adds the slot counts of every level entry above the user's current level, e.g. entries
        // {10:5, 20:5} at user level 15 give 5.
        foreach (KeyValuePair<int, int> kv in openLevel)
        {
            if (kv.Key > Singleton<EntityManager>.Instance.User.level)
            {
                num += kv.Value;
            }
        }
        return num;
    }
    /// <summary>
    /// 获取新开格子的 货币类型及花费
    /// </summary>
    /// <returns></returns>
    public static EnumAttributeType GetOpenPackageNumCost(out int cost)
    {
        cost = 0;
        SystemPrototype proto = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(SystemPrototype.OpenPackageCost);
        if (proto != null && !string.IsNullOrEmpty(proto.param))
        {
            // Splits on both the ASCII comma and the full-width comma so either form in the table
            // works, e.g. "3,100" → currency type 3, cost 100.
            string[] param = proto.param.Split(',', '，');

            // Any other shape, such as a single value or three parts, falls through to None with
            // cost left at 0.
            if (param != null && param.Length == 2)
            {
                cost = int.Parse(param[1]);
                return (EnumAttributeType)int.Parse(param[0]);
            }
        }
        return EnumAttributeType.None;
    }
    /// <summary>
    /// 获取不同等级对应可以开放的背包格子数
    /// </summary>
    /// <returns></returns>
    public static Dictionary<int, int> GetAutoOpenPackageLevel()
    {
        // A non-empty cache is returned as is, and it is the same instance, so a caller that edits
        // it changes the result for everyone; an empty result is parsed again on each call.
        if (openLevelDic != null && openLevelDic.Count > 0)
        {
            return openLevelDic;
        }

        SystemPrototype proto = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(SystemPrototype.OpenPackageLevel);
        if (proto != null && !string.IsNullOrEmpty(proto.param))
        {
            // The expected format is "level,count|level,count", e.g. "10,5|20,5" → {10:5, 20:5};
            // empty segments such as the one after a trailing '|' are skipped.
            string[] param = proto.param.Split('|');

            if (param != null)
            {
                for (int i = 0; i < param.Length; i++)
                {
                    if (string.IsNullOrEmpty(param[i]))
                    {
                        continue;
                    }

                    string[] sub = param[i].Split(',', '，');

                    // Segments that do not split into exactly two parts are ignored, but a
                    // two-part segment with non-numeric text throws from int.Parse.
                    if (sub != null && sub.Length == 2)
                    {
                        int lv = int.Parse(sub[0]);
                        int num = int.Parse(sub[1]);
                        // Each level may appear only once, because Dictionary.Add throws
                        // ArgumentException on a repeated key.
                        openLevelDic.Add(lv, num);
                    }
                }
            }
        }

        return openLevelDic;
    }

    public static string GetNpcHeadIconByType(int type)
    {
        // The row id is type + 16, so type 0 reads the NpcCommonHeadIcon row itself and type 2
        // reads row 18.
        int id = type + NpcCommonHeadIcon;
        SystemPrototype pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(id);

        if (pro == null)
        {
            return string.Empty;
        }

        return pro.param;
    }

    public static string GetProfessionHeadIconByType(int type)
    {
        // Profession types start at 1: type 1 → row 21 (ProfessionIcon), type 2 → row 22.
        int id = type + ProfessionIcon - 1;
        SystemPrototype pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(id);

        if (pro == null)
        {
            return string.Empty;
        }

        return pro.param;
    }

    public static string GetIdentityIcon(int identityId)
    {
        string icon = string.Empty;

        // Reads from the PkModePrototype table rather than this one; ids of 0 or below skip the
        // lookup and give an empty string.
        if (identityId > 0)
        {
            PkModePrototype pro = Singleton<PrototypeManager>.Instance.GetPrototype<PkModePrototype>(identityId);

            if (pro != null)
            {
                icon = pro.Icon;
            }
        }

        return icon;
    }

    /// <summary>
    /// 根据阵营类型获取 目标底座上特效id
    /// </summary>
    public static int GetTargetCampEffectId(EnumCamp camp)
    {
        SystemPrototype pro = null;

        // Only the three listed camps map to a row, so any other camp leaves pro null and the
        // method returns 0.
        switch (camp)
        {
            case EnumCamp.Neutral:
                pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(TargetNeutralCampEff);
                break;
            case EnumCamp.Friendly:
                pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(TargetFriendCampEff);
                break;
            case EnumCamp.UnFriendly:
                pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(TargetUnFriendCampEff);
                break;
            default:
                break;
        }

        if (pro != null && !string.IsNullOrEmpty(pro.param))
        {
            return int.Parse(pro.param);
        }

        return 0;
    }

    public static int GetSwitchTargetMaxDistance()
    {
        SystemPrototype pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(SystemPrototype.SwitchTargetMaxDistance);

        // Falls back to a distance of 10 when the row is missing or empty.
        if (pro == null || string.IsNullOrEmpty(pro.param)) return 10;

        return int.Parse(pro.param);
    }

    public static int GetMaxAttribute(EnumAttributeType type)
    {
        // Only MaxSP has a row; any other type looks up id -1 and returns -1 when that gives no
        // row.
        int id = -1;

        if (type == EnumAttributeType.MaxSP)
        {
            id = Attirbute_Max_Sp;
        }

        SystemPrototype pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(id);

        if (pro != null && !string.IsNullOrEmpty(pro.param))
        {
            int num;
            // The TryParse result is ignored, so non-numeric text returns 0 rather than -1.
            int.TryParse(pro.param, out num);
            return num;
        }

        return -1;
    }

    /// <summary>
    /// 获取 重生myScend
    /// </summary>
    public static int GetBornDungeonId()
    {
        SystemPrototype pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(BornDungeonId);

        if (pro == null)
        {
            return 0;
        }

        // The row must hold an integer, since an empty or non-numeric param makes int.Parse throw.
        return int.Parse(pro.param);
    }

    /// <summary>
    /// 获取 切换气功花费
    /// </summary>
    public static CostItemHelper.CostItem GetChangeQigongCost()
    {
        SystemPrototype pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(ChangeQigongCost);

        // Returns null when the row is missing, so callers must check before using the cost; the
        // parsing of param is left to CostItem.Parse.
        if (pro != null)
        {
            CostItemHelper.CostItem item = new CostItemHelper.CostItem();
            item.Parse(pro.param);
            return item;
        }

        return null;
    }
    
    /// <summary>
    /// Lazily built list of UI type ids read from the ExclusiveUI row; it stays null until that row
    /// yields a parsed array.
    /// </summary>
    private static List<int> listExclusiveUI;

    public static string GetStringConfig(EnumSystemIntParam id)
    {
        SystemPrototype pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>((int)id);

        if (pro != null)
        {
            return pro.param;
        }

        return string.Empty;
    }
    public static bool ContainExclusiveUI(int uiType)
    {
        if (listExclusiveUI == null)
        {
            // If the row is empty or fails to parse, the list stays null and the config is read
            // again on the next call.
            var str = GetStringConfig(EnumSystemIntParam.ExclusiveUI);
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }

            // Either comma form separates the ids, as in the package parsers.
            var arry = XmlUtil.ParseString<int>(str, ',', '，');
            if (arry == null)
            {
                GameLog.LogCtrl.Error(" Str Is Null " + str);
               
                return false;
            }

            listExclusiveUI = new List<int>();
            listExclusiveUI.AddRange(arry);
        }

        return listExclusiveUI.Contains(uiType);
    }

    /// <summary>
    /// Caches each enum id's integer for the rest of the run, including 0 from a missing or
    /// unparsable row, so later table changes are not seen for ids already read.
    /// </summary>
    private static Dictionary<EnumSystemIntParam, int> _mapIntConfig = new Dictionary<EnumSystemIntParam, int>();
    public static int GetIntConfig(EnumSystemIntParam id)
    {
        if (_mapIntConfig.ContainsKey(id) )
        {
            return _mapIntConfig[id];
        }
        var intId  = GetIntPrototype((int)id);
        _mapIntConfig.Add(id, intId);
        return intId;
    }

    public static int GetIntPrototype(int id)
    {
        int result = 0;

        SystemPrototype pro = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(id);
       
        if (pro != null)
        {
            // On failure TryParse leaves result at 0, so a bad value is logged and still returns
            // 0; a missing row returns 0 without logging.
            if (!int.TryParse(pro.param, out result))
            {
                 GameLog.LogCtrl.Error(" GetIntPrototype Error  " + pro.param);
            }
        }

        return result;
    }
    /// <summary>
    /// 获取1个参数
    /// </summary>
    public static string GetStringParam(int id)
    {
        SystemPrototype proto = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(id);
        if (proto != null)
        {
            return proto.param;
        }
        return string.Empty;
    }
    /// <summary>
    /// 特效表Id 根据品质返回
    /// </summary>
    /// <param name="qual"></param>
    /// <returns></returns>
    public static int GetQualEffectId(int qual)
    {
        // Qualities 3–6 match the blue, purple, orange and gold equipment effects, cached through
        // GetIntConfig; every other quality has no effect and gives 0.
        switch (qual)
        {
            case 3:
                return GetIntConfig(EnumSystemIntParam.EffectIDEquipBlue);
            case 4:
                return GetIntConfig(EnumSystemIntParam.EffectIDEquipPurple);
            case 5:
                return GetIntConfig(EnumSystemIntParam.EffectIDEquipOrange);
            case 6:
                return GetIntConfig(EnumSystemIntParam.EffectIDEquipGold);
            default:
                return 0;
        }
    }

    /// <summary>
    /// 获取提示系统消息 颜色
    /// </summary>
    /// <returns></returns>
    public static string GetMessageTipsString(string content)
    {
        // Null or empty content is returned unchanged, with no markup added.
        if (string.IsNullOrEmpty(content))
        {
            return content;
        }
        // Uses the same "[color]text[-]" wrapping as GetColorStringByQuality, with the color taken
        // from the MessageTipsColor row.
        string color = GetStringConfig(EnumSystemIntParam.MessageTipsColor);
        return "[" + color + "]" + content + "[-]";
    }
}
