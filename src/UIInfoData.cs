using System;
using UnityEngine;

/// <summary>
/// A screen that is open: its type, its object and its UIDefine.
/// </summary>
public class UIInfoData
{
    public UIInfoData(EnumUIType uiType, GameObject uiObj, UIDefineAttribute uiAttribute)
    {
        UIType = uiType;
        UIObj = uiObj;
        UIAttribute = uiAttribute;
    }

    public EnumUIType UIType { get; private set; }

    public GameObject UIObj { get; private set; }

    public UIDefineAttribute UIAttribute { get; private set; }
}

/// <summary>
/// A screen waiting to be opened by UIManager: the top-screen data at depth 0, and whether its
/// logic is in Lua.
/// </summary>
public class OpenUIInfo : OpenTopUIInfo
{
    public OpenUIInfo(EnumUIType uiType, bool isLuaLogic, string path, Type classType, UIDefineAttribute uiAttribute, object[] uiObjParams)
        : base(0, 0, uiType, path, classType, uiAttribute, uiObjParams)
    {
        IsLuaLogic = isLuaLogic;
    }

    public bool IsLuaLogic { get; private set; }
}

/// <summary>
/// Put on an EnumUIType member: the view it opens (a prefab in the UI panel bundle), the BaseUI
/// class that runs it, and whether it covers the whole screen.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class UIDefineAttribute : Attribute
{
    public UIDefineAttribute(string prefabName, Type classType, bool isFull = false)
    {
        PrefabName = prefabName;
        ClassType = classType;
        IsFull = isFull;
    }

    public string PrefabName { get; private set; }

    public Type ClassType { get; private set; }

    public bool IsFull { get; private set; }
}

/// <summary>
/// Raised by a screen when its state changes.
/// </summary>
public delegate void StateChangedHandler(object sender, EnumObjectState newState, EnumObjectState oldState);
