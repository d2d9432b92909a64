using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The rewards of a grid (board) activity's roll (PreferenceManager.RefreshGridData): an item cell
/// (ItemNormal) per reward under "grid", and the close button. Its parameter: the rewards.
/// </summary>
public class PreferenceGridRewardUI : BaseUI
{
    protected override void SetUI(params object[] uiParams)
    {
        UIGrid grid = ObjectCommon.GetChildUIGrid(gameObject, "grid");
        foreach (Iteminfo reward in (List<Iteminfo>)uiParams[0])
        {
            UIItemNormalScr item = NGUITools.AddChild(grid.gameObject, UIUtility.LoadUIControl("ItemNormal")).GetComponent<UIItemNormalScr>();
            UIItemFreshUtility.FreshUIPackNormalItem(item, reward.Bid, reward.Sid, reward.Num);
        }
        grid.repositionNow = true;
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btnClose"), EnumButtonEvent.OnClick,
            (b, a, p1, p2) => UIControlCenter.UIManager.CloseMutexUI(EnumUIType.Panel_PreferenceGridRewardUI));
    }
}
