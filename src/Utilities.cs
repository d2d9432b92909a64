/// <summary>
/// Small helpers shared by the game code.
/// </summary>
public static partial class Utilities
{
    public static string Format(string format, params object[] args)
    {
        return string.Format(format, args);
    }
}
