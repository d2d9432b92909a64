/// <summary>
/// The user's death and revive: who killed the user, whether the revive screen may open, the
/// free and paid revives left, and the revive screen being open.
/// </summary>
public class ReviveManager : Singleton<ReviveManager>
{
    /// <summary>
    /// How the user asks to revive (CGRebornThere.Type).
    /// </summary>
    public enum EnumReviveType
    {
        There = 1,
        City = 2,
    }

    /// <summary>
    /// Whether the last death lets the revive screen open.
    /// </summary>
    public bool canOpenUI = true;

    public string KillName { get; private set; }
    public int UseFreeCount { get; private set; }
    public int ReviveTime { get; private set; }
    public bool IsReviveUIOpen { get; private set; }

    public void SetKillName(string name)
    {
        KillName = name;
    }

    public void SetUseFreeCount(int count)
    {
        UseFreeCount = count;
    }

    public void SetReviveTime(int count)
    {
        ReviveTime = count;
    }

    public void OpenReviveUI()
    {
        if (canOpenUI)
        {
            IsReviveUIOpen = true;
        }
    }

    public void CloseReviveUI()
    {
        IsReviveUIOpen = false;
    }
}
