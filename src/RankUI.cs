using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The rank screen: the rows of its group list (ShopGroupItem.InitRank) register here and a click
/// on one selects that ranking.
/// </summary>
public class RankUI : BaseUI
{
    private readonly Dictionary<GameObject, KeyValuePair<int, int>> m_Elements = new Dictionary<GameObject, KeyValuePair<int, int>>();

    /// <summary>
    /// The Rank row of the row clicked last and its group; 0 before any.
    /// </summary>
    public int SelectedRank { get; private set; }

    public int SelectedGroup { get; private set; }

    protected override void OnAwake()
    {
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "closeBtn"), EnumButtonEvent.OnClick, (b, a, p1, p2) => UIControlCenter.UIManager.CloseMutexUI(EnumUIType.RankUI));
    }

    public void RegsiterGroupElement(GameObject go, int rankId, int groupId)
    {
        m_Elements[go] = new KeyValuePair<int, int>(rankId, groupId);
        UIExtraManager.SetButtonEventHandler(go, EnumButtonEvent.OnClick, OnElementClick, go);
    }

    private void OnElementClick(ButtonScript obj, object args, object param1, object param2)
    {
        KeyValuePair<int, int> ids = m_Elements[(GameObject)param1];
        SelectedRank = ids.Key;
        SelectedGroup = ids.Value;
    }
}
