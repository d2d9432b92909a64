using com.mile.common.message;

/// <summary>
/// Opens the tip of an item or a piece of equipment. It keeps what is shown (one tip at a time)
/// and logs it; the tips screen itself is not part of this fragment.
/// </summary>
public class TipsManager : Singleton<TipsManager>
{
    /// <summary>
    /// Whether a tip is shown.
    /// </summary>
    public bool IsShowing { get; private set; }

    /// <summary>
    /// Kind of the thing shown (EnumBID.Equip for an equipment tip).
    /// </summary>
    public EnumBID ShownBid { get; private set; }

    /// <summary>
    /// Row id of the thing shown; for an equipment tip the Sid of its EquipInfo.
    /// </summary>
    public int ShownId { get; private set; }

    public EnumItemViewType ShownViewType { get; private set; }

    /// <summary>
    /// The extra parameter of ShowTips, or null.
    /// </summary>
    public object ShownParam { get; private set; }

    /// <summary>
    /// The equipment of an equipment tip; null for other tips.
    /// </summary>
    public EquipInfo ShownEquip { get; private set; }

    /// <summary>
    /// Shows the tip of the row id of kind bid, replacing any tip shown.
    /// </summary>
    public void ShowTips(EnumBID bid, int id, EnumItemViewType viewType, object param)
    {
        IsShowing = true;
        ShownBid = bid;
        ShownId = id;
        ShownViewType = viewType;
        ShownParam = param;
        ShownEquip = null;
        GameLog.LogCtrl.Debug("ShowTips {0} {1} {2}", bid, id, viewType);
    }

    /// <summary>
    /// Shows the tip of a piece of equipment, replacing any tip shown; a null piece shows nothing.
    /// </summary>
    public void ShowEquipTips(EquipInfo info, EnumItemViewType viewType)
    {
        if (info == null)
        {
            return;
        }
        IsShowing = true;
        ShownBid = EnumBID.Equip;
        ShownId = info.Sid;
        ShownViewType = viewType;
        ShownParam = null;
        ShownEquip = info;
        GameLog.LogCtrl.Debug("ShowEquipTips {0} {1}", info.Sid, viewType);
    }

    /// <summary>
    /// Closes the tip shown, if any.
    /// </summary>
    public void HideTips()
    {
        if (!IsShowing)
        {
            return;
        }
        IsShowing = false;
        ShownEquip = null;
        ShownParam = null;
        GameLog.LogCtrl.Debug("HideTips");
    }
}
