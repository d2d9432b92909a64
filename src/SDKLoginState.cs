/// <summary>
/// SDK登陆
/// </summary>
public class SDKLoginState : GameState
{
	public SDKLoginState ()
	{
	}

    /// <summary>
    /// 由状态栈激活该状态时调用
    /// </summary>
    /// <param name='preState'>
    /// Previous state.
    /// </param>
    public override void EnterState(GameState preState, object param)
	{
		GameLog.LogCtrl.Debug("enter SDKLoginState");
		// Entering this state only starts the platform login; the state change after it is driven
		// from outside this class.
		Game.Instance.PlatformTools.Login(string.Empty);
	}

	/// <summary>
	/// 离开状态时调用
	/// </summary>
	public override void LeaveState(GameState nextState)
	{
		// The update screen is found by path and name, which must match the name UpdateState gives
		// it.
		var go = UnityEngine.GameObject.Find("MainGame/UIRoot/UpdateUI");
		if (go != null)
			UnityEngine.Object.Destroy(go);
		UIControlCenter.UIManager.CloseMutexUI(new EnumUIType[] { EnumUIType.LoginTempUI });
	}

	/// <summary>
	/// 更新时调用
	/// </summary>
	/// <param name='deltaTime'>
	/// Delta time.
	/// </param>
	public override void OnUpdate(float deltaTime)
	{
	}
}
