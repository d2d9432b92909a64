using JaldeLio.Table;


/// <summary>
/// 枚举,只取系统参数表得, 使用不同表根据key 需要分开
/// </summary>
public enum EnumSystemIntParam
{
    ///<summary>
    ///消息提示高亮颜色
    ///</summary>
    MessageTipsColor = 55,

    ///<summary>
    ///摆摊格子数
    ///</summary>
    MarketStallCount = 2038,

    ///<summary>
    ///挂售时间“格数-小时”格式
    ///</summary>
    MarketStallOnSaleTime = 2039,

    ///<summary>
    ///挂售每格价格
    ///</summary>
    MarketStallOnSaleGridPrice = 2041,

    ///<summary>
    ///手续费
    ///</summary>
    MarketStallOnSaleRate = 2042,

    ///<summary>
    ///挂售区域
    ///</summary>
    MarketStallRegion = 2043,

    ///<summary>
    ///竞拍加价
    ///</summary>
    MarketStallAddPrice = 2407,

    ///<summary>
    ///出售价格
    ///</summary>
    MarketStallPrice = 3029,

    ///<summary>
    ///藏宝图怪物出现时间，秒
    ///</summary>
    TreasureMonsterDisTime = 2070,

    ///<summary>
    ///藏宝图使用时间，秒
    ///</summary>
    TreasureUseTime = 2069,

    /// <summary>
    /// 对话速度
    /// </summary>
    MissionDialogueSpeed = 4007,


    /// <summary>
    /// 爬塔奖励有效时间
    /// </summary>
    ClimbTowerTime = 1401,

    /// <summary>
    /// 两次爬塔领取奖励的间隔时间
    /// </summary>
    ClimbTowerIntervalTime = 1403,

    ///<summary>
    ///铁蓝色特效ID
    ///</summary>
    EffectIDEquipBlue = 702,

    ///<summary>
    ///水晶紫色特效ID
    ///</summary>
    EffectIDEquipPurple = 703,

    ///<summary>
    ///精金橙色特效ID
    ///</summary>
    EffectIDEquipOrange = 704,

    ///<summary>
    ///黄金红色特效ID
    ///</summary>
    EffectIDEquipGold = 705,

    ///<summary>
    ///采集动画名
    ///</summary>
    Player_Animation_Name_Collect = 4008,

    /// <summary>
    /// 队长标记
    /// </summary>
    TeamFlagCaptain = 2087,
    ///<summary>
    ///通行区域
    ///</summary>
    NovitiateGraduateRegion = 2082,

    ///<summary>
    ///师徒等级徒弟
    ///</summary>
    NovitiateLevelDisciple = 2083,

    ///<summary>
    ///师傅最低数量
    ///</summary>
    NovitiateTeacher = 2084,

    ///<summary>
    ///师傅等级
    ///</summary>
    NovitiateLevelTeacher = 2085,

    ///<summary>
    ///徒弟数量上限
    ///</summary>
    NovitiateDiscipleCount = 2079,

    ///<summary>
    ///徒弟等级消息
    ///</summary>
    NovitiateMsgLevelDisciple = 2089,

    ///<summary>
    ///师傅等级消息
    ///</summary>
    NovitiateMsgLevelTeacher = 2090,

    ///<summary>
    ///头像任务未完成 进度未满
    ///</summary>
    EffectIDHeadMissionNotComplete = 713,
    ///<summary>
    ///头像任务完成 进度已满
    ///</summary>
    EffectIDHeadMissionComplete = 714,
    ///<summary>
    ///魔气变化中间播放特效组id
    ///</summary>
    CompleteEffectId_text = 708,
    ///<summary>
    ///人物特效组id
    ///</summary>
    CompleteEffectId = 709,

    ///<summary>
    ///好友推荐冷却时间
    ///</summary>
    FriendRecommendIntervalTime = 2092,

    /// <summary>
    /// 改名消耗
    /// </summary>
    ChangeNameCost = 3026,

    /// <summary>
    /// 独占界面
    /// </summary>
    ExclusiveUI = 4011,

    /// <summary>
    /// 免费复活次数
    /// </summary>
    ReviveFreeNum = 2093,

    /// <summary>
    /// 魔气变形表现
    /// </summary>
    TransformersEffect = 736,

    /// <summary>
    /// 魔气变身满级特效
    /// </summary>
    TransformersFull = 748,

    /// <summary>
    /// 增加魔气增加的魔气点
    /// </summary>
    TransformersAddSp = 747,

    /// <summary>
    /// 魔气变身时间
    /// </summary>
    TransformersEffectMain = 746,

    /// <summary>
    /// 跑商抢劫收益上限
    /// </summary>
    RunBusinessRobLimit = 2064,

    /// <summary>
    /// 合战成功爆表特效
    /// </summary>
    CombineSucceed = 722,

    /// <summary>
    /// 爬塔失败特效
    /// </summary>
    ClimbTowerFail = 5012,

    /// <summary>
    /// 爬塔完成特效
    /// </summary>
    ClimbTowerFinish = 5013,

    /// <summary>
    /// 地图深度排序层数
    /// </summary>
    MapDephtSortType = 2106,

    /// <summary>
    /// NPC图标
    /// </summary>
    NpcIcon = 2104,

    /// <summary>
    /// 终点
    /// </summary>
    MapPointEnd = 2108,

    /// <summary>
    /// 路点
    /// </summary>
    MapPath = 2109,

    /// <summary>
    /// 红方阵营
    /// </summary>
    MapFlagRed = 2110,

    /// <summary>
    /// 无阵营
    /// </summary>
    MapFlagNone = 2111,

    /// <summary>
    /// 蓝方阵营
    /// </summary>
    MapFlagBlue = 2112,

    /// <summary>
    /// 每日签到最高累计天数上限
    /// </summary>
    RegisterCum = 737,

    /// <summary>
    /// 组队任务成员参与数量下限（包括队长）
    /// </summary>
    MissionTeamNum = 1206,

    /// <summary>
    /// 3v3 boss位置图标
    /// </summary>
    ShrineBossPos = 5031,

    /// <summary>
    /// 喜好玩法推荐提示
    /// </summary>
    PreferenceGridEffect = 758,

    /// <summary>
    /// 南疆红方阵营
    /// </summary>
    GreatWallRed = 5016,

    /// <summary>
    /// 南疆蓝方阵营
    /// </summary>
    GreatWallBlue = 5017,

    /// <summary>
    /// 劫商结束时玩家位置
    /// </summary>
    RunBusinessRobEndPos = 2409,

    /// <summary>
    /// 剧情地图无战斗探测范围，跑商抢劫收益上限
    /// </summary>
    RunBusinessRobProfigSpace = 2064,

    /// <summary>
    /// 寻找新手导师
    /// </summary>
    FindNovitiateNpc = 2410,
}
