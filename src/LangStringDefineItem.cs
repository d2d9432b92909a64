/// <summary>
/// Ids of the texts the item cells show (rows of the Message table).
/// </summary>
public static partial class LangStringDefine
{
    /// <summary>
    /// "{0}级": the level an equipment needs.
    /// </summary>
    public const int MarketStall_Level = 8409;

    /// <summary>
    /// "在线": shown for a player who is online, in place of the last login time.
    /// </summary>
    public const int Online = 310;
}
