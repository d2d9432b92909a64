/*
 * Builds the dismiss list from NovitiateManager's data for the user's current place, and keeps it
 * in step with the "novitiate_refresh_list" notification, which SetUI subscribes to and OnRelease
 * removes.
 */
using com.mile.common.message;
using UnityEngine;

/// <summary>
/// Dismissing the user's teacher or disciples (NovitiateManager.ShowDeleteDisciple): a row per
/// counterpart under "grid", copied from "item" (its name, the dismiss button that asks
/// NovitiateManager to dismiss it), refilled when the list changes; and the close button.
/// </summary>
public class NovitiateDeleteUI : BaseUI
{
    protected override void SetUI(params object[] uiParams)
    {
        // The template row stays hidden, and ObjectCommon.Instantiate activates each copy, so only
        // the filled rows show.
        ObjectCommon.GetChild(gameObject, "item").SetActive(false);
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btnClose"), EnumButtonEvent.OnClick,
            (b, a, p1, p2) => UIControlCenter.UIManager.CloseMutexUI(EnumUIType.Panel_NovitiateDeleteUI));
        Singleton<MessageController>.Instance.AddNotification("novitiate_refresh_list", Refresh);
        // Fills the grid at once rather than waiting for the first notification.
        Refresh(null);
    }

    protected override void OnRelease()
    {
        Singleton<MessageController>.Instance.RemoveNotification("novitiate_refresh_list", Refresh);
    }

    private void Refresh(Notification notification)
    {
        NovitiateManager manager = Singleton<NovitiateManager>.Instance;
        EnumNovitiateLevelType type = manager.GetCurrentType();
        UIGrid grid = ObjectCommon.GetChildUIGrid(gameObject, "grid");
        // Each refresh empties the grid and then builds the rows again from the current data.
        grid.Clear();
        System.Collections.Generic.List<NovitiateInfo> datas = manager.GetRealDatas(type);
        for (int i = 0; datas != null && i < datas.Count; i++)
        {
            // info is declared inside the loop, so each button's closure keeps its own record;
            // type stays fixed for this refresh.
            NovitiateInfo info = datas[i];
            Transform row = ObjectCommon.Instantiate(ObjectCommon.GetChild(gameObject, "item").transform, grid.gameObject);
            ObjectCommon.GetChildUILabel(row.gameObject, "name").text = info.Name;
            UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(row.gameObject, "btnDelete"), EnumButtonEvent.OnClick, (b, a, p1, p2) =>
            {
                // When the user's place is Disciple the button dismisses the teacher, which needs
                // no record; otherwise the row's record names the disciple to dismiss.
                if (type == EnumNovitiateLevelType.Disciple)
                {
                    manager.DeleteTeacher();
                }
                else
                {
                    manager.DeleteDisciple(info, null);
                }
            });
        }
        grid.repositionNow = true;
    }
}
