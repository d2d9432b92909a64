/*
 * Static helpers for NGUI screens: they load UI prefabs through AssetBundleManager and instance
 * them as children, colour label text by a condition, swap icon materials, and hide or show head
 * bars, path tips and the HUD. The LoadAndInstance overloads form a chain. A Component parent is
 * reduced to its GameObject, a name is resolved to a prefab, and the prefab overload instances it
 * under the parent and ensures component T. MapMaterial caches one material per EnumIconColor and
 * is shared by all callers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using MelreBex.Common.Utility;

public class UIUtility
{
    /// <summary>
    /// GetColorMaterial fills this cache lazily. Null entries are stored too, so each type is
    /// resolved only once.
    /// </summary>
    public static Dictionary<EnumIconColor, Material> MapMaterial = new Dictionary<EnumIconColor, Material>();

    /// <summary>
    /// 装载UI控件
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static GameObject LoadUIControl(string name)
    {
        return AssetBundleManager.Instance.LoadUIControl(name) as GameObject;
    }

    /// <summary>
    /// 装载UI控件
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static GameObject LoadUIControl(string name, bool isInstance, bool isInPool)
    {
        return AssetBundleManager.Instance.LoadUIControl(name) as GameObject;
    }

    /// <summary>
    /// 加载并实例化
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parent"></param>
    /// <param name="name"></param>
    /// <param name="isTop"></param>
    /// <returns></returns>
    public static T LoadAndInstance<T>(Component parent, string name, bool isTop = false) where T : Component
    {
        // A null Component becomes a null GameObject, which the prefab overload rejects with a log
        // entry.
        return LoadAndInstance<T>(parent == null ? null : parent.gameObject, name, isTop);
    }

    /// <summary>
    /// 加载
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parent"></param>
    /// <param name="name"></param>
    /// <param name="isTop"></param>
    /// <returns></returns>
    public static T LoadAndInstance<T>(GameObject parent, string name, bool isTop = false) where T : Component
    {
        // The loaded asset is the prefab itself; instancing happens in the prefab overload below.
        GameObject item = LoadUIControl(name);
        var initItem = LoadAndInstance<T>(parent, item, isTop);
        // Null comes back when the parent is null or the name loads nothing. Both cases are logged
        // here together with the name.
        if (initItem == null)
        {
            GameLog.LogCtrl.Error(" item Is null  Parent : " + parent + "   Name " + name);
            return null;
        }

        if (isTop)
        {
            UIControlCenter.UIManager.Set2Top(initItem.gameObject);
        }
        return initItem;
    }

    /// <summary>
    /// 加载并初始化
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parent">父物体</param>
    /// <param name="prefab">prefab</param>
    /// <param name="isTop">是否置顶</param>
    /// <returns></returns>
    public static T LoadAndInstance<T>(GameObject parent, GameObject prefab, bool isTop = false) where T : Component
    {
        if (parent == null)
        {
            GameLog.LogCtrl.Error(" Parent Is null  " + parent);
            return null;
        }
        if (prefab == null)
        {
            return null;
        }
        // AddChild instances the prefab under parent, and AddMissingComponent returns the existing
        // T or adds one, so T is present on the new instance.
        var item = NGUITools.AddMissingComponent<T>(NGUITools.AddChild(parent, prefab));
        if (isTop)
        {
            UIControlCenter.UIManager.Set2Top(item.gameObject);
        }

        return item;
    }

    public static void SetLabelText(UILabel label, string msg, bool meetCondition = true)
    {
        if (label == null)
        {
            GameLog.LogCtrl.Error("要设置的label为空");
            return;
        }
        // An unmet condition wraps the text in NGUI colour markup, and [-] ends the colour so any
        // following text keeps the label's own colour.
        if (!meetCondition)
        {
            string color = "[bb2119]";
            string tempStr = string.Format("{0}{1}[-]", color, msg);
            label.text = tempStr;
        }
        else
        {
            label.text = msg;
        }
    }

    public static string GetConditionStr(string msg, bool meetCondition = true)
    {
        // This applies the same markup as SetLabelText but returns the string, so callers can
        // build longer text from it.
        if (!meetCondition)
        {
            string color = "[bb2119]";
            string tempStr = string.Format("{0}{1}[-]", color, msg);
            return tempStr;
        }
        return msg;
    }

    public static void SetIconColor(UITexture texture, EnumIconColor type)
    {
        if (texture != null)
            texture.material = GetColorMaterial(type);
    }

    public static void SetIconColor(UISprite sprite, EnumIconColor type)
    {
        if (sprite != null)
            sprite.material = GetColorMaterial(type);
    }

    public static Material GetColorMaterial(EnumIconColor type)
    {
        // Only Gray maps to a resource path. Normal and any other value cache null, and
        // SetIconColor then assigns null as the material.
        if (!MapMaterial.ContainsKey(type))
        {
            string path = string.Empty;
            switch (type)
            {
                case EnumIconColor.Normal:
                    break;
                case EnumIconColor.Gray:
                    path = "Materials/uiGrayScale";
                    break;
            }
            if (string.IsNullOrEmpty(path))
            {
                MapMaterial.Add(type, null);
                return null;
            }
            else
            {
                var destpath = path;
                Material mat = Resources.Load(destpath) as Material;
                // A failed load is logged but still cached as null, so later calls return null
                // without retrying the load.
                if (mat == null)
                {
                    Debug.LogError(" GetColorMaterial  Null  " + path + "   Type   " + type);
                }
                MapMaterial.Add(type, mat);
            }
        }
        return MapMaterial[type];
    }

    public static void SetMoneyIcon(UITexture texture, EnumAttributeType type)
    {
        // The enum's integer value is used as the prototype id.
        var proto = PrototypeManager.Instance.GetPrototype<InitPrototype>((int)type);
        Utilities.SetItemIcon(texture, proto);
    }

    /// <summary>
    /// 隐藏血条
    /// </summary>
    public static void HideSmallUI()
    {
        UIHeadPanel HeadPanel = UIControlCenter.UIManager.GetUI<UIHeadPanel>(EnumUIType.HeadUI);
        if (HeadPanel != null)
        {
            // Hiding moves the head panel to the layer named None and parks the path tip 10000
            // units up rather than disabling either one. ShowSmallUI restores layer UI and the
            // zero position. A panel is skipped whenever GetUI returns null for it.
            Utilities.SetModelsInLayer(HeadPanel.gameObject, LayerMask.NameToLayer("None"));
        }
        AutoFindPathTipPanel FindPathTipPanel = UIControlCenter.UIManager.GetUI<AutoFindPathTipPanel>(EnumUIType.AutoFindPathTipPanel);
        if (FindPathTipPanel != null)
        {
            FindPathTipPanel.gameObject.transform.localPosition = new Vector3(0, 10000, 0);
        }

        MainUI mainUI = UIControlCenter.UIManager.GetUI<MainUI>(EnumUIType.MainUI);
        if (mainUI != null)
        {
            mainUI.HideHudPanel();
        }
    }

    /// <summary>
    /// 显示血条
    /// </summary>
    public static void ShowSmallUI()
    {
        UIHeadPanel HeadPanel = UIControlCenter.UIManager.GetUI<UIHeadPanel>(EnumUIType.HeadUI);
        if (HeadPanel != null)
        {
            Utilities.SetModelsInLayer(HeadPanel.gameObject, LayerMask.NameToLayer("UI"));
        }
        AutoFindPathTipPanel FindPathTipPanel = UIControlCenter.UIManager.GetUI<AutoFindPathTipPanel>(EnumUIType.AutoFindPathTipPanel);
        if (FindPathTipPanel != null)
        {
            FindPathTipPanel.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        }

        MainUI mainUI = UIControlCenter.UIManager.GetUI<MainUI>(EnumUIType.MainUI);
        if (mainUI != null)
        {
            mainUI.ShowHudPanel();
        }
    }
}
