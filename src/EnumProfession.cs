/// <summary>
/// 职业
/// </summary>
public enum EnumProfession
{
    /// <summary>
    /// Base classes use 1 to 3 and elemental ones start at 101, keeping two separate ranges.
    /// </summary>
    None = 0,
    /// <summary>
    /// 剑盾
    /// </summary>
    JianDun = 1,

    /// <summary>
    /// 长刀
    /// </summary>
    ChangDao = 2,

    /// <summary>
    /// 长弓
    /// </summary>
    ChangGong = 3,

    /// <summary>
    /// 冰（弓）
    /// </summary>
    Ice = 101,

    /// <summary>
    /// 雷（法杖）
    /// </summary>
    Thunder = 102,

    /// <summary>
    /// 火（弓）
    /// </summary>
    Fire = 103,
}
