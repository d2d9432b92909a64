/// <summary>
/// 选角状态
/// </summary>
public class SelectRolesState : GameState
{
    public SelectRolesState()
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
        // The selection UI opens as mutex UI, and LeaveState closes the same type so it does not
        // stay open in the next state.
        UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.SelectRoleUI);
    }

    /// <summary>
	/// 离开状态时调用
	/// </summary>
	public override void LeaveState(GameState nextState)
    {
        UIControlCenter.UIManager.CloseMutexUI(new EnumUIType[] { EnumUIType.SelectRoleUI });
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
