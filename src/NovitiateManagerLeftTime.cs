/// <summary>
/// The part of NovitiateManager (src/NovitiateManager.cs, still out of the build) that the built
/// code calls, with the same body. Delete this file when NovitiateManager.cs joins the build.
/// </summary>
public class NovitiateManager : Singleton<NovitiateManager>
{
    public static string GetLeftTime(long time)
    {
        string str = string.Empty;
        if (time > 0)
        {
            str = Singleton<TimeManager>.Instance.GetTimeDiff(time);
        }
        else
        {
            // A time of zero or less is shown as one minute ago, using the "minutes ago" string.
            str = 1 + LangStringDefine.GetString(LangStringDefine.MinuteAgo);
        }
        return str;
    }
}
