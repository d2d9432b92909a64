using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The shop screen: the rows of its group list (ShopGroupItem) register here and a click on one
/// selects that group and subgroup.
/// </summary>
public class ShopUI : BaseUI
{
    private readonly Dictionary<GameObject, KeyValuePair<int, int>> m_Elements = new Dictionary<GameObject, KeyValuePair<int, int>>();

    /// <summary>
    /// The group and subgroup of the row clicked last; 0 before any.
    /// </summary>
    public int SelectedGroup { get; private set; }

    public int SelectedGroupSon { get; private set; }

    protected override void OnAwake()
    {
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "closeBtn"), EnumButtonEvent.OnClick, (b, a, p1, p2) => UIControlCenter.UIManager.CloseMutexUI(EnumUIType.ShopUI));
    }

    public void RegsiterGroupElement(GameObject go, int groupId, int groupSonId)
    {
        m_Elements[go] = new KeyValuePair<int, int>(groupId, groupSonId);
        UIExtraManager.SetButtonEventHandler(go, EnumButtonEvent.OnClick, OnElementClick, go);
    }

    private void OnElementClick(ButtonScript obj, object args, object param1, object param2)
    {
        KeyValuePair<int, int> ids = m_Elements[(GameObject)param1];
        SelectedGroup = ids.Key;
        SelectedGroupSon = ids.Value;
    }
}
