using UnityEngine;

public class ShopToggleItem : MonoBehaviour {
	public UILabel[] LblNames;
	public GameObject GoRed;

	private UIToggle tg;

	public int ID{get;set;}

	/// <summary>
	/// Must run before Select, which uses the UIToggle cached here from this GameObject; every
	/// label in LblNames gets the same name.
	/// </summary>
	public void Init(string name, int group, bool isSelect , int id)
	{
		ID = id;
		tg = gameObject.GetComponent<UIToggle>();
		tg.value = isSelect;
		// In NGUI, toggles sharing a nonzero group act as radio buttons.
		tg.group = group;
		foreach (var item in LblNames) {
			item.text = name;
		}
	}

	public void Select(bool isSelect)
	{
		tg.value = isSelect;
	}

	public void ShowRedPoint(bool isShow)
	{
		GoRed.SetActive (isShow);
	}
}
