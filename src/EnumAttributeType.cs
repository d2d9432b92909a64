/// <summary>
/// Attributes and currencies of an entity, as the server numbers them.
/// </summary>
public enum EnumAttributeType
{
    None = 0,
    /// <summary>
    /// 金币
    /// </summary>
    Gold = 1,
    /// <summary>
    /// 绑定金币（铜钱）
    /// </summary>
    Coin = 2,
    /// <summary>
    /// 元宝
    /// </summary>
    YuanBao = 3,
    /// <summary>
    /// 绑定元宝
    /// </summary>
    LockYuanBao = 4,
    /// <summary>
    /// 师徒值
    /// </summary>
    TeacherValue = 5,
    /// <summary>
    /// 战力
    /// </summary>
    FightForce = 6,
    VIPLevel = 7,
    /// <summary>
    /// 战斗状态
    /// </summary>
    FightState = 8,
    /// <summary>
    /// 攻击模式
    /// </summary>
    PKMode = 9,
    /// <summary>
    /// 最大体力
    /// </summary>
    MaxSP = 10,
    /// <summary>
    /// The character's level ("player_attribute_level_change" when it changes).
    /// </summary>
    Level = 12,
}
