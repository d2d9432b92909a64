/// <summary>
/// Where things come from: JumpToOrigin opens the screen a WindowLink row names.
/// </summary>
public static class ItemHelper
{
    /// <summary>
    /// Opens the screen of WindowLink row linkId (itemId is the thing looked for, 0 for none);
    /// an unknown row is logged.
    /// </summary>
    public static void JumpToOrigin(int linkId, int itemId)
    {
        WindowLinkPrototype link = Singleton<PrototypeManager>.Instance.GetPrototype<WindowLinkPrototype>(linkId);
        if (link == null)
        {
            GameLog.LogCtrl.Error("no window link " + linkId);
            return;
        }
        UIControlCenter.UIManager.OpenMutexUI(false, link.ui, false, link.param);
    }
}
