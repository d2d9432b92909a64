/// <summary>
/// If no LoginModule is registered, it falls back to the Login state. Otherwise it picks the first
/// non-null player info whose Career is 201 and sends a gate login with its RoleID. If none
/// matches, GetRoleId returns 0, and a create-player request for career 201 goes out instead, named
/// by the PlayerPrefs string stored under LoginUITemp.key.
/// </summary>
public class BrinobexAlphaTestState : GameState
{
	private LoginModule module;
	public BrinobexAlphaTestState()
	{
	}

	public override void EnterState(GameState preState, object param)
	{
		module = ModuleManager.Instance.GetModule<LoginModule>();
		if (module == null)
		{
			Singleton<GameStateManager>.GetInstance().SetActiveState(GameStateType.Login);
			return;
		}

		var id = GetRoleId();
		if (id != 0)
		{
			module.SendLoginGate(id);
		}
		else
		{
			LoginModule.SendCreatePlayer(201, GetCreateName(), 1, 1, 1);
		} 
	}

	long GetRoleId()
	{
		var infos = module.PlayerInfos;
		for (int i = 0; i < infos.Count; i++)
		{
			var role = infos[i];
			if (role == null)
				continue;
			if (role.Career == 201)
				return role.RoleID;
		}
		return 0;
	}

	string GetCreateName()
	{
		return UnityEngine.PlayerPrefs.GetString(LoginUITemp.key);
	}

	public override void LeaveState(GameState nextState)
	{
	}

	public override void OnUpdate(float deltaTime)
	{
	}
}
