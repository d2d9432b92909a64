/*
 * Tracks and drives the game's UI panels. An open request looks up the panel's UIDefineAttribute
 * on its enum member, pushes a request onto a stack, and a coroutine drains that stack, creating
 * each panel and recording it in the open list. Mutex UIs are a subset tracked in their own list,
 * and joystick notifications go out as that list fills or empties. Closing subscribes CloseHandler
 * and calls Release, so an entry leaves the open list when its BaseUI reports Closing. Full-screen
 * panels move earlier panels off-screen and put them back on close, and the class also handles
 * depth ordering, button lookup and per-language icons.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIManager
{
    /// <summary>
    /// Open panels in creation order, at most one entry per type since every open path checks Find
    /// first; the full-screen show/restore logic depends on this order.
    /// </summary>
    private List<UIInfoData> listAllOpenUI = new List<UIInfoData>();
    /// <summary>
    /// Pending open requests: filled by the private OpenUI and emptied by AyncCallbackOpenUI in
    /// last-in-first-out order.
    /// </summary>
    private Stack<OpenUIInfo> stackOpenUI = new Stack<OpenUIInfo>();
    /// <summary>
    /// Types opened through OpenMutexUI; while any remain, the "close_mutex_ui" notification is
    /// withheld.
    /// </summary>
    private List<EnumUIType> listMutexUI = new List<EnumUIType>();
    /// <summary>
    /// Objects placed by SetDepthToTop, kept so later calls can stack new objects behind them on
    /// the z axis.
    /// </summary>
    private List<GameObject> listDepthUI = new List<GameObject>();
    private List<ButtonScript> buttonList = new List<ButtonScript>();
    /// <summary>
    /// When this list is empty after an exclusive UI closes, UIParent is moved back to the origin.
    /// </summary>
    private List<EnumUIType> movieParentUIList = new List<EnumUIType>();
    /// <summary>
    /// Full-screen types currently open; the small UI stays hidden while it has any entry.
    /// </summary>
    private List<EnumUIType> fullScreenUIList = new List<EnumUIType>();

    public UIManager()
    {
        // Runs for each UIManager constructed, before any panel can be opened through it.
        ButtonFunctionBase.InitAllButtonFunctionClass();
    }

    /// <summary>
    /// Returns the internal list itself, so changes made by the caller change the manager's state.
    /// </summary>
    public List<UIInfoData> GetListAllOpenUI()
    {
        return listAllOpenUI;
    }
	//是否有互斥界面打开
    public bool IsMutexUIOpen()
    {
        // Both branches give the same answer: true only when more than one mutex UI is tracked, so
        // a single open mutex UI returns false.
        if (listMutexUI.Contains(EnumUIType.theMainUI) && listMutexUI.Count > 1)
        {
            return true;
        }
        return (listMutexUI.Count > 1);
    }

    public void OpenMutexUI(bool isCloseOthers, EnumUIType[] uiTypes, bool isLua = false)
    {
        if (isCloseOthers)
        {
            CloseAllMutexUI();
        }
        // Each type is opened with no parameters; types already in the mutex list are skipped by
        // the private overload.
        for (int i = 0; i < uiTypes.Length; i++)
        {
            OpenMutexUI(uiTypes[i] ,null ,isLua);
        }
    }

    public void OpenMutexUI(bool isCloseOthers, EnumUIType uiType, bool isLua = false, params object[] uiObjParams)
    {
        if (isCloseOthers)
        {
            CloseAllMutexUI();
        }
        OpenMutexUI(uiType, uiObjParams, isLua);
    }

    /// <summary>
    /// A type is added to listMutexUI only after its open request is queued; HideJoystick is sent
    /// even when the type was already tracked.
    /// </summary>
    private void OpenMutexUI(EnumUIType uiType, object[] uiObjParams, bool isLua = false)
    {
        if (!listMutexUI.Contains(uiType))
        {
            OpenUI(false, isLua, new EnumUIType[] { uiType }, uiObjParams);
            listMutexUI.Add(uiType);
        }
        HideJoystick();
    }

    public void OpenUI(EnumUIType uiType, bool isLua = false, params object[] uiObjParams)
    {
        // A type that is already open is not reopened and its parameters are ignored.
        UIInfoData infoData = listAllOpenUI.Find(p => p.UIType.Equals(uiType));
        if (null == infoData)
        {
            OpenUI(false, isLua, new EnumUIType[] { uiType }, uiObjParams);
        }
    }

    /// <summary>
    /// Unity runs a started coroutine up to its first yield inside StartCoroutine, so every queued
    /// panel is created before this method returns.
    /// </summary>
    private void OpenUI(bool isCloseAll, bool isLua, EnumUIType[] uiTypes, params object[] uiObjParams)
    {
        if (isCloseAll)
        {
            CloseAllUI();
        }
        for (int i = 0; i < uiTypes.Length; i++)
        {
            UIInfoData info = listAllOpenUI.Find(p => p.UIType.Equals(uiTypes[i]));
            if (null == info)
            {
                string path = string.Empty;
                UIDefineAttribute atri = GetUIDefineAttribute(uiTypes[i]);
                // Each requested type must carry a UIDefineAttribute, because atri is dereferenced
                // with no null check.
                path = "Prefabs/UI/" + atri.PrefabName;


                // The stack reverses order: for {A, B}, B is popped and created first, so B sits
                // before A in listAllOpenUI. Every type in one call gets the same uiObjParams.
                stackOpenUI.Push(new OpenUIInfo(uiTypes[i], isLua, path, atri.ClassType, atri, uiObjParams));
            }
        }
        Game.Instance.StartCoroutine(AyncCallbackOpenUI());
    }

    /// <summary>
    /// Only listed types that are also in the mutex list are closed; ShowJoystick then notifies
    /// only if no mutex UI is left.
    /// </summary>
    public void CloseMutexUI(params EnumUIType[] uiTypes)
    {
        if (listMutexUI.Count == 0)
        {
            return;
        }
        for (int i = 0; i < uiTypes.Length; i++)
        {
            EnumUIType uiType = uiTypes[i];
            if (listMutexUI.Contains(uiType))
            {
                CloseUI(uiType);
                listMutexUI.Remove(uiType);
            }
        }
        ShowJoystick();
    }

    public void CloseOtherAllMutexUI(params EnumUIType[] uiTypes)
    {
        if (listMutexUI.Count == 0)
        {
            return;
        }

        // Works on a copy because CloseMutexUI removes entries from listMutexUI. Example: mutex
        // {A, B, C} with B kept closes A and then C.
        List<EnumUIType> removeUIs = new List<EnumUIType>(listMutexUI);
        for (int i = 0; i < uiTypes.Length; i++)
        {
            if (removeUIs.Contains(uiTypes[i]))
            { 
                removeUIs.Remove(uiTypes[i]);
            }
        }
        for (int i = 0; i < removeUIs.Count; i++)
        {
            this.CloseMutexUI(removeUIs[i]);
        }
    }

    public void CloseAllMutexUI()
    {
        if (listMutexUI.Count == 0)
        {
            return;
        }

        // The loop ends because each pass closes listMutexUI[0], and both CloseMutexUI and CloseUI
        // remove that type from the list.
        while (listMutexUI.Count > 0)
        {
            CloseMutexUI(listMutexUI[0]);
        }

        listMutexUI.Clear();
        ShowJoystick();
    }

    /// <summary>
    /// Does nothing for a type that is not open. An entry whose object is already gone is just
    /// dropped from the list.
    /// </summary>
    public void CloseUI(EnumUIType uiType)
    {
        UIInfoData infoData = listAllOpenUI.Find(p => p.UIType.Equals(uiType));
        if (null == infoData)
        {
            return;
        }
        if (null == infoData.UIObj)
        {
            listAllOpenUI.Remove(infoData);
            return;
        }
        BaseUI baseUI = infoData.UIObj.GetComponent<BaseUI>();
        if (null != baseUI)
        {
            // The handler is attached before Release, so the entry stays in listAllOpenUI until
            // the panel reports Closing and CloseHandler removes it.
            baseUI.StateChanged += new StateChangedHandler(CloseHandler);
            baseUI.Release();
            if (SystemPrototype.ContainExclusiveUI((int)uiType))
            {
                RemoveMovieParentUIList(uiType);
                if (movieParentUIList.Count <= 0)
                {
                    // UIParent is reset only when the last movie-parent entry has been removed.
                    UIControlCenter.UIParent.transform.localPosition = new Vector3(0, 0);
                }
            }

            // Walks from the newest entry backwards, setting y back to 0 and calling
            // RestoreFullScreenUI. It stops after the first full-screen entry it meets, which
            // undoes the y = 15000 shift applied when that panel opened.
            for (int i = listAllOpenUI.Count - 1; i >= 0; i--)
            {
                Vector3 pos = listAllOpenUI[i].UIObj.transform.localPosition;
                pos.y = 0;
                listAllOpenUI[i].UIObj.transform.localPosition = pos;
                BaseUI ui = listAllOpenUI[i].UIObj.GetComponent<BaseUI>();
                if (ui != null)
                {
                    ui.RestoreFullScreenUI();
                }
                if(listAllOpenUI[i].UIAttribute.IsFull)
                    break;
            }

            // Keeps fullScreenUIList matching the open full-screen panels, so the small UI can
            // come back once none remain.
            if (infoData.UIAttribute.IsFull)
            {
                fullScreenUIList.Remove(infoData.UIType);
            }
        }
        else
        {
            GameObject.Destroy(infoData.UIObj);
            listAllOpenUI.Remove(infoData);
        }
		
		// Clears the mutex entry whichever way the panel was closed, including when CloseUI is
		// called directly.
		if(listMutexUI.Contains(uiType))
        {
			listMutexUI.Remove(uiType);
		}
        if (fullScreenUIList.Count == 0)
        {
            UIUtility.ShowSmallUI();
        }

        ShowJoystick();
    }

    /// <summary>
    /// "close_mutex_ui" goes out only once no mutex UI remains; HideJoystick below sends
    /// "open_mutex_ui" on every call.
    /// </summary>
    public void ShowJoystick()
    {
        if (listMutexUI.Count <= 0)
        {
            Singleton<MessageController>.Instance.SendNotification("close_mutex_ui", this, null);
        }
    }

    public void HideJoystick()
    {
        Singleton<MessageController>.Instance.SendNotification("open_mutex_ui", this, null);
    }

    public void CloseAllUI()
    {
        // Each pass must shrink the list for the loop to end. For a panel with a BaseUI, that
        // depends on CloseHandler removing the entry during Release.
        while (listAllOpenUI.Count > 0)
        {
            if (null != listAllOpenUI[0])
            {
                UIInfoData infoData = listAllOpenUI[0];
                if (null != infoData && null != infoData.UIObj)
                {
                    BaseUI baseUI = infoData.UIObj.GetComponent<BaseUI>();
                    if (null != baseUI)
                    {
                        baseUI.StateChanged += new StateChangedHandler(CloseHandler);
                        baseUI.Release();
                    }
                    else
                    {
                        if (null != infoData.UIObj)
                        {
                            GameObject.Destroy(infoData.UIObj);
                        }
                        listAllOpenUI.Remove(infoData);
                    }
                }
                else
                {
                    listAllOpenUI.Remove(infoData);
                }
            }
            else
            {
                listAllOpenUI.RemoveAt(0);
            }
        }
        // After the loop, every tracking list is cleared, the small UI is shown, the main camera
        // is resumed and "close_all_ui" is sent.
        UIUtility.ShowSmallUI();
        listAllOpenUI.Clear();
        listMutexUI.Clear();
        movieParentUIList.Clear();
        fullScreenUIList.Clear();
        Utilities.ResumeFreezedMainCamera();
        Singleton<MessageController>.Instance.SendNotification("close_all_ui", this, null, null);
    }

    /// <summary>
    /// Acts only on the change to Closing. The entry is found by the sender's UIType, and the
    /// handler unsubscribes itself so it runs once per close.
    /// </summary>
    private void CloseHandler(object sender, EnumObjectState newState, EnumObjectState oldState)
    {
        if (newState == EnumObjectState.Closing)
        {
            BaseUI ui = sender as BaseUI;
            UIInfoData uiInfoData = listAllOpenUI.Find(p => p.UIType.Equals(ui.UIType));
            if (null != uiInfoData)
            {
                listAllOpenUI.Remove(uiInfoData);
            }
            // A new delegate instance still unsubscribes, because delegate equality compares
            // target and method.
            ui.StateChanged -= new StateChangedHandler(CloseHandler);
        }
    }

    /// <summary>
    /// Returns the object of the first entry of this type, or null if the type is not open.
    /// </summary>
    public GameObject GetUIObject(EnumUIType uiType)
    {
        for (int i = 0; i < listAllOpenUI.Count; i++)
        {
            
            if (listAllOpenUI[i].UIType.Equals(uiType))
            {
                return listAllOpenUI[i].UIObj;
            }
        }
        return null;
    }

    public T GetUI<T>(EnumUIType uiType) where T : BaseUI
    {
        GameObject uiObject = GetUIObject(uiType);
        if (null != uiObject)
        {
            return uiObject.GetComponent<T>();
        }
        // default(T) is null because T is a class derived from BaseUI.
        return default(T);
    }

    /// <summary>
    /// Drains the whole stack in one pass before its single yield. A non-empty Path loads a prefab;
    /// an empty Path loads an asset named after the enum value.
    /// </summary>
    IEnumerator<int> AyncCallbackOpenUI()
    {
        BaseUI baseUI = null;
        OpenUIInfo uiInfoData = null;
        if (null != stackOpenUI && stackOpenUI.Count > 0)
        {
            do
            {
                uiInfoData = stackOpenUI.Pop();
                if (uiInfoData.Path != string.Empty)
                {
                    baseUI = UIControlCenter.ResourceManager.CreatePrefabPanel(uiInfoData.UIType, uiInfoData.Path, uiInfoData.ClassType, uiInfoData.IsLuaLogic);
                }
                else
                {
                    baseUI = UIControlCenter.ResourceManager.CreateAssetPanel(uiInfoData.UIType, uiInfoData.UIType.ToString(), uiInfoData.ClassType);
                }

                // A failed creation adds no entry, so a later OpenUI for the same type will try
                // again.
                if (null != baseUI)
                {
            
                    listAllOpenUI.Add(new UIInfoData(uiInfoData.UIType, baseUI.gameObject, uiInfoData.UIAttribute));
                    baseUI.SetUIWhenOpening(uiInfoData.UIObjParams);

                    if (uiInfoData.UIAttribute.IsFull)
                    {
                        // Count - 1 leaves out the panel just added. Every earlier panel except
                        // Panel_PowerSaving is moved to y = 15000 and told to hide.
                        for (int i = 0; i < listAllOpenUI.Count - 1; i++)//前面的界面向上移走，除了电池页
                        {
                            if (listAllOpenUI[i].UIType != EnumUIType.Panel_PowerSaving)
                            {
                                Vector3 pos = listAllOpenUI[i].UIObj.transform.localPosition;
                                pos.y = 15000f;
                                listAllOpenUI[i].UIObj.transform.localPosition = pos;
                                BaseUI ui = listAllOpenUI[i].UIObj.GetComponent<BaseUI>();
                                if (ui != null)
                                {
                                    ui.HideFullScreenUI();
                                }
                            }
                        }
                        fullScreenUIList.Add(uiInfoData.UIType);
                    }
                    if (fullScreenUIList.Count > 0)
                    {
                        UIUtility.HideSmallUI();
                    }
                }
            } while (stackOpenUI.Count > 0);
        }
        yield return 0;
    }

    /// <summary>
    /// Gives an empty path and a null type when the enum member has no UIDefineAttribute; otherwise
    /// the path is "Prefabs/UI/" plus PrefabName.
    /// </summary>
    public static void GetPrefabPathFromType(EnumUIType uiType , out string path , out Type classType)
    {
        path = string.Empty;
        classType = null;

        Type desType = uiType.GetType();
        System.Reflection.MemberInfo[] members = desType.GetMember(uiType.ToString());
        if (null != members && members.Length > 0)
        {
            object[] arrUIAttribute = members[0].GetCustomAttributes(typeof(UIDefineAttribute), false);
            if (null != arrUIAttribute && arrUIAttribute.Length > 0)
            {
                UIDefineAttribute uiAttribute = (UIDefineAttribute)arrUIAttribute[0];
                path = "Prefabs/UI/" + uiAttribute.PrefabName;
                classType = uiAttribute.ClassType;
            }
        }
    }

    public static UIDefineAttribute GetUIDefineAttribute(EnumUIType uiType)
    {
        Type desType = uiType.GetType();
        // The enum value's name is looked up as a member of its enum type, and only the first
        // UIDefineAttribute found is used; null is returned if none exists.
        System.Reflection.MemberInfo[] members = desType.GetMember(uiType.ToString());
        if (null != members && members.Length > 0)
        {
            object[] arrUIAttribute = members[0].GetCustomAttributes(typeof(UIDefineAttribute), false);
            if (null != arrUIAttribute && arrUIAttribute.Length > 0)
            {
                UIDefineAttribute uiAttribute = (UIDefineAttribute)arrUIAttribute[0];
                return uiAttribute;
            }
        }
        return null;
    }

    /// <summary>
    /// Raises every UIPanel under go, inactive ones included, above the highest panel of other open
    /// UIs, leaving out Panel_PowerSaving and go's own panels. Both bounds start at 0: if the
    /// others reach 10 and go has depths 2 and 5, the offset is 11, giving 13 and 16. If go also
    /// has -3, the offset is 14.
    /// </summary>
    public void Set2Top(GameObject go) {
        var uiPanels = go.GetComponentsInChildren<UIPanel>(true);
        var uiPanelsList = new List<UIPanel>(uiPanels);
        var otherPanels = new List<UIPanel>();
        for (int i = 0; i < listAllOpenUI.Count; i++) {
            if (listAllOpenUI[i] == null) {
                continue;
            }
            if (listAllOpenUI[i].UIType == EnumUIType.Panel_PowerSaving) {
                continue;
            }
            if (listAllOpenUI[i].UIObj != null) {
                var panels = listAllOpenUI[i].UIObj.GetComponentsInChildren<UIPanel>(true);
                if (panels.Length > 0) {
                    otherPanels.AddRange(panels);
                }
            }
        }
        int depthMax = 0;
        for (int i = 0; i < otherPanels.Count; i++) {
            // Skips go's own panels when go is itself an open UI, so its current depth doesn't
            // count as the ceiling.
            if (uiPanelsList.Contains(otherPanels[i])) {
                continue;
            }
            if (otherPanels[i].depth > depthMax) {
                depthMax = otherPanels[i].depth;
            }
        }
        int depthMin = 0;
        for (int i = 0; i < uiPanels.Length; i++) {
            if (depthMin > uiPanels[i].depth) {
                depthMin = uiPanels[i].depth;
            }
        }
        for (int i = 0; i < uiPanels.Length; i++) {
            uiPanels[i].depth += (depthMax - depthMin + 1);
        }
    }

    /// <summary>
    /// Returns with no change if go is already tracked. Otherwise go's z becomes -(largest tracked
    /// |z| + gap); with tracked |z| of 200 and 400 and the default gap, z becomes -600.
    /// </summary>
    public void SetDepthToTop(GameObject go, int gap = 200)
    {
        if(listDepthUI == null)
            return;
        SortDepthList();
        float depth = 0;
        float zDepth = 0;
        for (int i = 0; i < listDepthUI.Count; i++)
        {
            zDepth = Mathf.Abs(listDepthUI[i].transform.localPosition.z);
            if (listDepthUI[i].gameObject == go)
                return;
            if (depth < zDepth)
            {
                depth = zDepth;
            }
        }
        Vector3 localPos = go.transform.localPosition;
        go.transform.localPosition = new Vector3(localPos.x, localPos.y, -(depth + gap));
        listDepthUI.Add(go);
    }

    /// <summary>
    /// Does nothing when the object is null or has no UIPanel.
    /// </summary>
    public void SetPanleDepth(GameObject panelObj, int depth)
    { 
        if (panelObj != null)
        {
            UIPanel panel = panelObj.GetComponent<UIPanel>();
            if (panel)
            {
                panel.depth = depth;
            }
        }
    }

    /// <summary>
    /// Untracks go and then compacts the z spacing of the objects that remain.
    /// </summary>
    void RetrieveDepth(GameObject go)
    {
        if(go == null)
            return;
        listDepthUI.Remove(go);
        SortDepthList();
    }

    void SortDepthList()
    {
        // The first pass drops entries whose objects were destroyed, since Unity compares
        // destroyed objects equal to null.
        int i = 0;
        while (listDepthUI.Count > 0 && i < listDepthUI.Count)
        {
            if(listDepthUI[i] == null)
                listDepthUI.RemoveAt(i);
            else
            {
                i++;
                if(i >= listDepthUI.Count)
                    break;
            }
        }

        float zDepth = 0;
        Vector3 pos = Vector3.zero;
        // Works in list order without reordering, and caps each step in |z| at 300. Example: z
        // values -200 and -900 become -200 and -500.
        for (i = 0; i < listDepthUI.Count; i++)
        {
            pos = listDepthUI[i].transform.localPosition;
            if (Mathf.Abs(pos.z) - zDepth > 300)
            {
                pos.z = -(zDepth + 300);
                listDepthUI[i].transform.localPosition = pos;
            }
            zDepth = Mathf.Abs(pos.z);
        }
    }

    /// <summary>
    /// Duplicates are allowed, and Remove takes out one occurrence, so a type added twice needs two
    /// removals before UIParent is reset.
    /// </summary>
    public void AddMovieParentUIList(EnumUIType uiType)
    {
        movieParentUIList.Add(uiType);
    }

    public void RemoveMovieParentUIList(EnumUIType uiType)
    {
        movieParentUIList.Remove(uiType);
    }

    /// <summary>
    /// Ignores a script that is already registered.
    /// </summary>
    public void AddButtonScript(ButtonScript script)
    {
        if(!buttonList.Contains(script))
            buttonList.Add(script);
    }

    public void RemoveButtonScript(ButtonScript script)
    {
        buttonList.Remove(script);
    }

    /// <summary>
    /// Returns the first non-null script that matches the id, or null.
    /// </summary>
    public ButtonScript GetButtonScript(string buttonId)
    {
        for (int i = 0; i < buttonList.Count; i++)
        {
            if (buttonList[i] != null && buttonList[i].IsMatching(buttonId))
            {
                return buttonList[i];
            }
        }
        return null;
    }

	// 获取图片，可以根据语言类型获取对应的
	public Texture GetIcon(string icon)
	{
		// HK loads from the tw folder; CN and every other language load from cn. The as cast gives
		// null when nothing of that type is found.
		if (Game.Instance.languageType == EnumLanguageType.CN)
		{
			return Resources.Load("UI/Icon/cn/" + icon) as Texture;
		}
		else if (Game.Instance.languageType == EnumLanguageType.HK)
		{
			return Resources.Load("UI/Icon/tw/" + icon) as Texture;
		}
		else
		{
			return Resources.Load("UI/Icon/cn/" + icon) as Texture;
		}
	}
	
	// 获取图片，可以根据语言类型获取对应的
    public Texture2D GetTexture2D(string icon)
	{
		// Uses the same folder choice as GetIcon but casts the result to Texture2D.
		if (Game.Instance.languageType == EnumLanguageType.CN)
		{
			return Resources.Load("UI/Icon/cn/" + icon) as Texture2D;
		}
		else if (Game.Instance.languageType == EnumLanguageType.HK)
		{
			return Resources.Load("UI/Icon/tw/" + icon) as Texture2D;
		}
		else
		{
			return Resources.Load("UI/Icon/cn/" + icon) as Texture2D;
		}
	}
}

/// <summary>
/// Holds an open request like OpenUIInfo, with a panel depth and a z depth added; every property is
/// set only by the constructor.
/// </summary>
public class OpenTopUIInfo
{
	public OpenTopUIInfo(int depth, int zdepth, EnumUIType uiType, string path, Type classType, UIDefineAttribute uiAttribute, object[] uiObjParams)
	{
		UIType = uiType;
		Path = path;
		UIObjParams = uiObjParams;
		panelDepth = depth;
		zDepth = zdepth;
		ClassType = classType;
		UIAttribute = uiAttribute;
	}

	public EnumUIType UIType { get; private set; }

	public string Path { get; private set; }

	public object[] UIObjParams { get; private set; }

	public int panelDepth { get; private set; }
	public int zDepth { get; private set; }

	public Type ClassType { get; private set; }

	public UIDefineAttribute UIAttribute { get; private set; }
}
