using System.Security.Cryptography;

/// <summary>
/// 定义师徒常用常量
/// </summary>
public enum EnumRecommendType
{
    /// <summary>
    /// None is zero, so an unset field defaults to no recommendation.
    /// </summary>
    None = 0,
    FindFriend = 1,//查找好友
    Friend = 2,//好友推荐
    Disciple = 3,//推荐徒弟
    Teacher = 4//推荐师傅
}
