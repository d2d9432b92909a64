/*
 * Boots the game after the initial data is read. It loads prototype config, then initialises all
 * singletons and registers all modules. It loads six fixed asset bundles and the atlas, applies
 * the Lua hotfix and sets the platform language. A coroutine then loads the login scene and, one
 * second later, sets _isFinish. OnUpdate polls that flag and moves to SDKLogin, and LeaveState
 * unloads unused assets.
 */
using UnityEngine;

/// <summary>
/// 开始状态,读完精简的全量文件后跳转到此状态
/// </summary>
public class StartGameState : GameState
{
	/// <summary>
	/// Only the LoadScene coroutine writes this flag, and only OnUpdate reads it.
	/// </summary>
	private bool _isFinish;

	public StartGameState ()
	{
	}

	/// <param name='preState'>
	/// Previous state.
	/// </param>
	public override void EnterState(GameState preState, object param)
	{
		//加载ScriptableObject文件
		Singleton<PrototypeManager>.Instance.LoadConfigData();
		SingletonManager.InitAll();
		ModuleManager.RegisterAllModule();

		//load a standard assetbundle
		MelreBex.Common.Utility.MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAssetBundle(
			ResourceAssetbundleDefine.PKG_LUA_HOTFIX);
		MelreBex.Common.Utility.MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAssetBundle(
			ResourceAssetbundleDefine.PKG_SHADER);
		MelreBex.Common.Utility.MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAssetBundle(
			ResourceAssetbundleDefine.PKG_AUDIO_BGM);
		MelreBex.Common.Utility.MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAssetBundle(
			ResourceAssetbundleDefine.PKG_AUDIO_EFFECT);
        MelreBex.Common.Utility.MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAssetBundle(
            ResourceAssetbundleDefine.PKG_AUDIO_UI);
        MelreBex.Common.Utility.MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAssetBundle(
            ResourceAssetbundleDefine.PKG_FONT);


		MelreBex.Common.Utility.MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAtlas();

		// The hotfix runs after the PKG_LUA_HOTFIX bundle load call.
		Singleton<LuaManager>.Instance.DoHotFix();

		Game.Instance.PlatformTools.SetLanguage(Game.Instance.languageType);

		// The coroutine runs on Game.Instance, so it advances across frames while this state only
		// polls _isFinish in OnUpdate.
		Game.Instance.StartCoroutine(LoadScene());
	}

	/// <summary>
	/// 加载第一个场景
	/// </summary>
	System.Collections.IEnumerator LoadScene()
	{
		MelreBex.Common.Utility.MonoBehaviourSingleton<MelreBex.Common.Resource.SceneResMgr>.GetInstance().LoadScene(
			"pkg_scenefile_denglu.slr",
			"Scene_DengLu");

		//1秒, 才跳转到SDK登陆状态
		yield return new WaitForSeconds(1);
		_isFinish = true;
	}

	/// <summary>
	/// 离开状态时调用
	/// </summary>
	public override void LeaveState(GameState nextState)
	{
		//卸载ab
		Resources.UnloadUnusedAssets();
	}

	/// <param name='deltaTime'>
	/// Delta time.
	/// </param>
	public override void OnUpdate(float deltaTime)
    {
        if(_isFinish)
        {
			// For example, if EnterState runs at t=0, the flag is set at about t=1s and the switch
			// happens on the next OnUpdate.
			Singleton<GameStateManager>.Instance.SetActiveState(GameStateType.SDKLogin);
		}
	}
}
