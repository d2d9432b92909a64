/*
 * One shared right-click menu instance. Show creates it from prefabs on first use, raises it to
 * the top and fills it with one button per entry of the ViewListPrototype with the given ID. Each
 * button is bound to a ButtonFunctionBase made for that entry's EnumButtonFunction and fed the
 * matching value from the caller's dictionary. Showing the same prototype ID again keeps the
 * buttons and only swaps their parameters. Update hides the menu on a mouse press outside its box,
 * and the static Init destroys the instance so the next Show rebuilds it.
 */
using System.Collections.Generic;
using UnityEngine;

//使用方式：请在ui右键时，调用PopMenu.Show()
//里表格用于添加右键选项，根据具体创建的按钮功能添加
public class PopMenu : MonoBehaviour
{
	/// <summary>
	/// Reset to -1 together with the instance in Init, so a rebuilt menu never skips creating its
	/// buttons.
	/// </summary>
	public static int currentPopMenuPrototypeID = -1;
	public static PopMenu currentPopMenu;
	private GameObject popMenuButton;
	private UITable uiTable;
	private List<UIButton> buttonList = new List<UIButton>();
	private List<ButtonFunctionBase> buttonFunctionList = new List<ButtonFunctionBase>();

	public static void Init()
	{
		// The extra checks also treat a destroyed Unity object that is still referenced as absent.
		if (null != currentPopMenu && !currentPopMenu.Equals(null) && null != currentPopMenu.gameObject && !currentPopMenu.gameObject.Equals(null))
		{
			Destroy(currentPopMenu.gameObject);
			currentPopMenu = null;
			currentPopMenuPrototypeID = -1;
		}
	}

	public static void Show(int prototypeID, Vector3 position, Dictionary<EnumButtonFunction, object> buttonFunctionParams, bool isScreenPos = true)
	{
		// UnityEngine.Object overloads ==, so a destroyed instance also counts as null and gets
		// recreated.
		if (null == currentPopMenu)
		{
			GameObject popMenuPrefab = UIUtility.LoadUIControl("PopMenu");
			GameObject popMenuButtonPrefab = UIUtility.LoadUIControl("Button_PopMenu");
			GameObject popMenuGo = GameObject.Instantiate(popMenuPrefab) as GameObject;

			currentPopMenu = popMenuGo.AddComponent<PopMenu>();
			currentPopMenu.transform.parent = UIControlCenter.UIParent.transform;
			currentPopMenu.transform.localScale = Vector3.one;
			// Calls the private instance Init, which stores the button prefab and the Grid table
			// that Refresh fills.
			currentPopMenu.Init(popMenuButtonPrefab);
		}
		UIControlCenter.UIManager.Set2Top(currentPopMenu.gameObject);
		currentPopMenu.ShowPopMenu(prototypeID, buttonFunctionParams);
		if(isScreenPos)
		{
			// Measured after ShowPopMenu has filled the buttons, so the size matches the current
			// entries.
			Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(currentPopMenu.transform);
			
			// The menu is moved to stay on screen; e.g. a 134x98 menu clicked at (1850, 50) on a
			// 1920-wide screen gets y 148 because 50-98 <= 0, and x 1716 because 1850+134 >= 1920.
			if((position.y - bounds.size.y) <= 0)
			{
				position .y += bounds.size.y;
			}
			
			if((position.x + bounds.size.x) >= Screen.width)
			{
				position.x -= bounds.size.x;
			}
			
			currentPopMenu.transform.position = UICamera.mainCamera.ScreenToWorldPoint(position);
			Vector3 pos = currentPopMenu.transform.localPosition;
			pos.z = -1000;
			currentPopMenu.transform.localPosition = pos;
		}
		else
		{
			// Subtracting -1000 raises z by 1000; e.g. z 0 becomes 1000.
			position.z -= -1000;
			currentPopMenu.transform.localPosition = position;
		}
	}

	public static void Hide()
	{
		if (null != currentPopMenu)
		{
			currentPopMenu.HidePopMenu();
		}
	}

	private void Init(GameObject popMenuButton)
	{
        uiTable = ObjectCommon.GetChildComponent<UITable>(gameObject, "Grid");
		this.popMenuButton = popMenuButton;
	}

	private void ShowPopMenu(int prototypeID, Dictionary<EnumButtonFunction, object> buttonFunctionParams)
	{
		this.gameObject.SetActive(true);
		// The ID is held in a static field, so it has to be cleared whenever the buttons are
		// destroyed, as the static Init does.
		if (currentPopMenuPrototypeID == prototypeID)
		{
			Refresh(false, prototypeID, buttonFunctionParams);
			return;
		}

		currentPopMenuPrototypeID = prototypeID;
		Refresh(true, prototypeID, buttonFunctionParams);
	}

	private void Refresh(bool isReset, int prototypeID, Dictionary<EnumButtonFunction, object> buttonFunctionParams)
	{
		if(isReset)
		{
			// A full rebuild destroys the old button objects and drops their functions before new
			// ones are made in list order.
			for(int i = 0; i < buttonList.Count; ++i)
			{
				Destroy(buttonList[i].gameObject);
			}
			
			buttonList.Clear();
            buttonFunctionList.Clear();
			ViewListPrototype viewlst = Singleton<PrototypeManager>.Instance.GetPrototype<ViewListPrototype>(prototypeID);
			for (int i = 0; i < viewlst.Viewlist.Length; ++i)
			{
                GameObject go = NGUITools.AddChild(uiTable.gameObject, popMenuButton);
				UIButton button = go.GetComponent<UIButton>();
				buttonList.Add(button);

				ViewTypePrototype viewtypePro = Singleton<PrototypeManager>.Instance.GetPrototype<ViewTypePrototype>(viewlst.Viewlist[i]);
                UILabel label = go.GetComponentInChildren<UILabel>();
                label.text = viewtypePro.Name;

                // Each entry's prototype ID is cast to its EnumButtonFunction, which is also the
                // key into the caller's dictionary; a missing key leaves funcParams null.
                EnumButtonFunction buttonFunction = (EnumButtonFunction)viewtypePro.PrototypeId;
                object funcParams = null;
                if (null != buttonFunctionParams)
                {
                    buttonFunctionParams.TryGetValue(buttonFunction, out funcParams);
                }

				// Each function gets a one-item array that wraps its dictionary value, which is
				// why the button-function classes read buttonFunctionParams[0].
				ButtonFunctionBase function = ButtonFunctionBase.CreateButtonFunction(buttonFunction, button, new object[]{funcParams});
                buttonFunctionList.Add(function);
                // The function goes in as param1, which ButtonOnClick casts back to forward the
                // click; the index i goes in as param2.
                UIExtraManager.SetButtonEventHandler(button.gameObject, EnumButtonEvent.OnClick, ButtonOnClick, function, i);
			}
		}
		else
		{
            // Reuse path: each function looks up a new value by its ButtonFunctionType, and a key
            // missing from the new dictionary resets it to null.
            for (int i = 0; i < buttonFunctionList.Count; ++i)
            {
                object funcParams = null;
                if (null != buttonFunctionParams)
                {
                    buttonFunctionParams.TryGetValue(buttonFunctionList[i].ButtonFunctionType, out funcParams);
                }

                buttonFunctionList[i].RefreshParam(new object[] { funcParams });
            }
		}

        // Both paths end with every function refreshed and the table repositioned.
        for (int i = 0; i < buttonFunctionList.Count; ++i)
        {
            buttonFunctionList[i].Refresh();
        }

        uiTable.Reposition();
    }

	private void HidePopMenu()
	{
		this.gameObject.SetActive(false);
	}

    protected void ButtonOnClick(ButtonScript obj, object args, object param1, object param2)
    {
        ButtonFunctionBase buttonFunction = param1 as ButtonFunctionBase;
        buttonFunction.OnButtonClick();
    }

    public void Update()
    {
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
        {
            // The press is converted into the UI parent's local space, the same space as the
            // menu's localPosition.
            Vector3 vec = UICamera.mainCamera.ScreenToWorldPoint(Input.mousePosition);
            vec = UIControlCenter.UIParent.transform.InverseTransformPoint(vec);

            // The box takes localPosition as the top-left corner, 134 wide and 49 per button
            // downward; e.g. 3 buttons at (200, 300) cover x 200 to 334 and y 153 to 300.
            Vector2 min = new Vector2(this.transform.localPosition.x, this.transform.localPosition.y - this.buttonList.Count * 49);
            Vector2 max = new Vector2(this.transform.localPosition.x + 134, this.transform.localPosition.y);

            if (!(vec.x >= min.x && vec.x <= max.x && vec.y >= min.y && vec.y <= max.y))
            {
                this.HidePopMenu();
            }
        }

    }

    public void CalculatePosition()
    {
    }
}
