/// <summary>
/// 游戏服务器类型
/// </summary>
public enum EnumSceneType
{
    /// <summary>
    /// Values are sparse and not sorted; GreatWall is 60 though declared last.
    /// </summary>
    None = 0,
    /// <summary>
    /// 副本信息
    /// </summary>
    Dungeon = 40,

    /// <summary>
    /// 3V3 
    /// </summary>
    Shrine = 50,

    /// <summary>
    /// 爬塔
    /// </summary>
    ClimbTower = 90,

    /// <summary>
    /// 攻城略寨
    /// </summary>
    WarGroup = 100,

    /// <summary>
    /// 征讨南疆
    /// </summary>
    GreatWall = 60,

}
