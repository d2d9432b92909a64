using UnityEngine;

/// <summary>
/// The head bar screen (HP and name over the player).
/// </summary>
public class UIHeadPanel : BaseUI
{
}

/// <summary>
/// The tip shown while the player walks to a target on their own.
/// </summary>
public class AutoFindPathTipPanel : BaseUI
{
    /// <summary>
    /// Shows the tip while the user walks on their own, closes it otherwise.
    /// </summary>
    public static void ProcessShow()
    {
        if (!Singleton<MapTransferManager>.Instance.IsAutoFind)
        {
            UIControlCenter.UIManager.CloseUI(EnumUIType.AutoFindPathTipPanel);
        }
    }
}

/// <summary>
/// The main screen of the game; its HUD part hides while a full screen is open.
/// </summary>
public class MainUI : BaseUI
{
    /// <summary>
    /// Slides the skill buttons in (true) or out.
    /// </summary>
    public void RightControllerPlayTween(bool show)
    {
        GameObject right = ObjectCommon.GetChild(gameObject, "RightController", false);
        if (right != null)
        {
            right.SetActive(show);
        }
    }

    public void HideHudPanel()
    {
        SetHudPanel(false);
    }

    public void ShowHudPanel()
    {
        SetHudPanel(true);
    }

    private void SetHudPanel(bool show)
    {
        GameObject hud = ObjectCommon.GetChild(gameObject, "HudPanel", false);
        if (hud != null)
        {
            hud.SetActive(show);
        }
    }
}
