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
    /// <summary>
    /// 坐骑 (riding)
    /// </summary>
    Ride = 1030,
    /// <summary>
    /// The appearance screen's tabs, numbered as SurfaceManager.TryGetSurfaceId numbers the
    /// kinds: 时装 (fashion), 坐骑 (mount), 翅膀 (wings), 变身 (transform).
    /// </summary>
    Apperance_fashion = 500,
    Apperance_ride = 501,
    Apperance_wing = 502,
    Apperance_transformer = 503,
}
