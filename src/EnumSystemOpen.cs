/// <summary>
/// The game's systems as the open-limit table and the red dots name them; the value is the
/// "ui" column of the SysOpenLimit table.
/// </summary>
public enum EnumSystemOpen
{
    None = 0,
    /// <summary>
    /// 每日礼包
    /// </summary>
    DayGift = 1080,
    /// <summary>
    /// 月卡
    /// </summary>
    MonthCard = 1087,
    /// <summary>
    /// 运营活动
    /// </summary>
    PreferebceAct = 1088,
    /// <summary>
    /// 师徒
    /// </summary>
    Social_Novitiate = 1120,
}
