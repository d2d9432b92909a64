namespace GameLog
{
    /// <summary>
    /// LogCtrl's levels; ChangeLogType maps them to Unity's.
    /// </summary>
    public enum LogType
    {
        Debug,
        Info,
        Warn,
        Error,
        Assert,
    }
}
