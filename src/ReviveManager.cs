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
    public bool IsReviveUIOpen
    {
        get { return UIControlCenter.UIPanelManager.IsTopUIOpen(EnumUIType.Panel_Revive); }
    }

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
        if (canOpenUI && !IsReviveUIOpen)
        {
            UIControlCenter.UIPanelManager.OpenTopUI(EnumUIType.Panel_Revive, UIPanelManager.TopDepth, 0, KillName);
        }
    }

    public void CloseReviveUI()
    {
        UIControlCenter.UIPanelManager.CloseTopUI(EnumUIType.Panel_Revive);
    }
}

/// <summary>
/// The revive screen: who killed the user, and reviving here or in the city.
/// </summary>
public class ReviveUI : BaseUI
{
    protected override void SetUI(params object[] uiParams)
    {
        ObjectCommon.GetChildUILabel(gameObject, "killer").text = (string)uiParams[0];
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btnThere"), EnumButtonEvent.OnClick,
            (b, a, p1, p2) => PlayerModule.SendReborn(ReviveManager.EnumReviveType.There));
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btnCity"), EnumButtonEvent.OnClick,
            (b, a, p1, p2) => PlayerModule.SendReborn(ReviveManager.EnumReviveType.City));
    }
}
