using System;
using UnityEngine;
using XLua;

/// <summary>
/// Keeps the game's one Lua environment and runs the hot-fix scripts shipped in the
/// pkg_lua_hotfix bundle at start. A script that fails is logged and skipped, so start-up goes on.
/// </summary>
public class LuaManager : Singleton<LuaManager>
{
    private LuaEnv luaEnv;

    /// <summary>
    /// The environment every script and every DelegateBridge of this game runs in.
    /// </summary>
    public LuaEnv Env
    {
        get { return luaEnv; }
    }

    public override void On_Init()
    {
        luaEnv = new LuaEnv();
    }

    /// <summary>
    /// Runs each text asset of the hot-fix bundle, in name order, loading the bundle first if
    /// StartGameState has not.
    /// </summary>
    public void DoHotFix()
    {
        AssetBundleManager bundles = MelreBex.Common.Utility.MonoBehaviourSingleton<AssetBundleManager>.Instance;
        bundles.LoadAssetBundle(ResourceAssetbundleDefine.PKG_LUA_HOTFIX);
        LoadedAssetBundle bundle = bundles.GetLoadedAssetBundle(ResourceAssetbundleDefine.PKG_LUA_HOTFIX);
        if (bundle == null || bundle.AB == null)
        {
            GameLog.LogCtrl.Error("Lua hotfix: no bundle " + ResourceAssetbundleDefine.PKG_LUA_HOTFIX);
            return;
        }

        string[] names = bundle.AB.GetAllAssetNames();
        Array.Sort(names, StringComparer.Ordinal);
        foreach (string name in names)
        {
            TextAsset script = bundle.AB.LoadAsset<TextAsset>(name);
            if (script != null)
            {
                DoScript(script.text, name);
            }
        }
    }

    /// <summary>
    /// Runs one script; an error (a Lua error carries Lua's message) is logged and gives false.
    /// </summary>
    public bool DoScript(string chunk, string chunkName)
    {
        try
        {
            luaEnv.DoString(chunk, chunkName);
            return true;
        }
        catch (Exception e)
        {
            GameLog.LogCtrl.Error("Lua hotfix " + chunkName + " failed: " + e.Message);
            return false;
        }
    }

    public override void On_Destroy()
    {
        if (luaEnv != null)
        {
            luaEnv.Dispose();
            luaEnv = null;
        }
        base.On_Destroy();
    }
}
