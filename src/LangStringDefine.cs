/// <summary>
/// Ids of the player-facing texts in the Message table, and the lookup of a text by id.
/// </summary>
public static partial class LangStringDefine
{
    public const int YearAgo = 301;
    public const int MonthAgo = 302;
    public const int WeekAgo = 303;
    public const int HourAgo = 304;
    public const int MinuteAgo = 305;
    public const int Day = 306;
    public const int Hour = 307;
    public const int Minute = 308;

    /// <summary>
    /// The Message table's text with that id, formatted with args; the id itself when the table
    /// has no such row.
    /// </summary>
    public static string GetString(int id, params object[] args)
    {
        MessagePrototype message = Singleton<PrototypeManager>.Instance.GetPrototype<MessagePrototype>(id);
        if (message == null)
        {
            return id.ToString();
        }
        return args != null && args.Length > 0 ? string.Format(message.Text, args) : message.Text;
    }
}
