/// <summary>
/// Signing in to the game server: the last server of the list is connected to, the account
/// signs in and, with the role list, the role selection follows.
/// </summary>
public class LoginState : GameState
{
    public override void EnterState(GameState preState, object param)
    {
        LoginModule module = ModuleManager.Instance.GetModule<LoginModule>();
        if (module == null)
        {
            GameLog.LogCtrl.Error("no LoginModule: the modules are not registered");
            return;
        }
        Singleton<MessageController>.Instance.AddNotification("login_getserverlist", HandleServerList);
        Singleton<MessageController>.Instance.AddNotification("login_rolelist", HandleRoleList);
        module.GetServerList();
    }

    public override void LeaveState(GameState nextState)
    {
        Singleton<MessageController>.Instance.RemoveNotification("login_getserverlist", HandleServerList);
        Singleton<MessageController>.Instance.RemoveNotification("login_rolelist", HandleRoleList);
    }

    private void HandleServerList(Notification notify)
    {
        LoginModule module = ModuleManager.Instance.GetModule<LoginModule>();
        ServerData server = module.GetLastLoginServer();
        module.ConnectServer(server.Host, server.Port);
    }

    private void HandleRoleList(Notification notify)
    {
        Singleton<GameStateManager>.Instance.SetActiveState(GameStateType.SelectRoles);
    }
}
