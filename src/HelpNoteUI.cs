/*
 * Help-note popup that shows a text and a title at a given offset. SetUI stores optional
 * parameters in slot order: text, title, mask flag, Vector3 offset. OnLoad raises the panel, finds
 * its child widgets and applies the stored values through RefreshUI. When the mask is on, a click
 * on the blocking layer closes the panel through the UI manager.
 */
using UnityEngine;

public class HelpNoteUI : BaseUI
{
	private GameObject _objectParent;
	private UILabel _des;
	private UILabel title;
	private UISprite _bg;
	
	private string str;
	private string titleStr;
	private Vector3 offset;
	/// <summary>
	/// Read only in OnLoad, so it has effect only when SetUI sets it before the panel loads.
	/// </summary>
	private bool showMask = true;
	
	protected override void  OnLoad()
	{
        UIControlCenter.UIManager.Set2Top(gameObject);
        UIControlCenter.UIManager.SetDepthToTop(gameObject, 800);
		_des = ObjectCommon.GetChildComponent<UILabel>(gameObject, "objectParent/des");
		title = ObjectCommon.GetChildComponent<UILabel>(gameObject, "objectParent/title");
		_bg = ObjectCommon.GetChildComponent<UISprite>(gameObject, "objectParent/bg");
		_objectParent = ObjectCommon.GetChild(gameObject, "objectParent");
		
		// The background height follows the description label's height plus a fixed margin of 92.
		_bg.height = _des.height + 92;
		if (showMask)
		{
			UIExtraManager.SetUIToMessageBlock( gameObject, new UIEventListener.VoidDelegate( CloseFunction ) ,true, true, 1.0f);
		}
		RefreshUI();
		base.OnLoad();
	}
	
	private void CloseFunction ( GameObject go) 
    {
        UIControlCenter.UIManager.CloseMutexUI(EnumUIType.Panel_Helpnote);
	}
	
	protected override void OnRelease ()
    {
		base.OnRelease ();
	}
	
	private void RefreshUI()
    {
		_des.text = str;
		title.text = titleStr;
		_objectParent.transform.localPosition = offset;
	}
	
	protected override void SetUI( params object[] uiParams)
    {
		// Null parameters keep all previous values, and each later slot is optional; e.g. passing
		// one string sets only the text.
		if (null == uiParams)
        {
			return;
		}
		
		if (uiParams.Length > 0)
        {
			str = (string)uiParams[0];
		}
		
		if (uiParams.Length > 1)
        {
			titleStr = (string)uiParams[1];
		}
		
		if (uiParams.Length > 2)
        {
			showMask = (bool)uiParams[2];
		}
		
		if (uiParams.Length > 3)
        {
			offset = (Vector3)uiParams[3];
		}
		
		base.SetUI(uiParams);
	}

}
