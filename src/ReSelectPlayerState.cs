/*
 * Resets the client and replays the login sequence so a role can be chosen again. Nothing happens
 * until the "empty" scene has loaded. Its callback then tears down the UI, the network connection
 * and the AES key. It rebuilds every singleton and module, carrying the server id, server name and
 * account id over to the new LoginModule. Finally it loads the login scene and requests the server
 * list. Two notifications drive the rest: the server-list reply reconnects to the last login
 * server, and the role-list reply switches to SelectRoles.
 */
using UnityEngine;
using MelreBex.Common.Resource;
using MelreBex.Common.Utility;
using com.mile.common.message;

/// <summary>
/// 重新选角
/// </summary>
public class ReSelectPlayerState : GameState
{

    public ReSelectPlayerState ()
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
        // All of the reset runs inside this completion callback, so nothing is torn down before
        // the empty scene has loaded.
        MonoBehaviourSingleton<SceneResMgr>.GetInstance().LoadScene("empty", delegate (string arg1, bool arg2, object[] arg3)
        {
            Singleton<UIControlCenter>.Instance.On_Destroy();
            Singleton<NetManager>.Instance.DisConnect(0);
            Packet.G_AesKey = null;

            #region 重新登录
            // 使用资源控制加载返回登录场景
            SingletonManager.Destroy();
            // Server id and name and the account are read before modules are unregistered,
            // because the reset replaces the LoginModule instance.
            LoginModule loginModule = ModuleManager.Instance.GetModule<LoginModule>();
            int serverId = loginModule.CurrentServerId;
            string serverName = loginModule.CurrentServerName;
            long accountId = loginModule.AccountId;

            // 重置所有模块
            ModuleManager.Instance.UnRegisterAllModule();
            SingletonManager.InitAll();
            ModuleManager.RegisterAllModule();
            NetManager.heartbeatTime = 6;

            // This must be fetched again after RegisterAllModule. The earlier reference belongs to
            // the unregistered module, and the copied values belong on the new one.
            loginModule = ModuleManager.Instance.GetModule<LoginModule>();
            loginModule.CurrentServerId = serverId;
            loginModule.CurrentServerName = serverName;
            loginModule.AccountId = accountId;

            UIControlCenter.UIManager.OpenUI(EnumUIType.HeadUI);
            Singleton<AudioManager>.Instance.PlayAudio(2002);

            MonoBehaviourSingleton<SceneResMgr>.GetInstance().LoadScene("pkg_scenefile_denglu.slr", "Scene_DengLu");
            // 等待返回服务器列表
            Singleton<MessageController>.Instance.AddNotification("login_getserverlist", HandleGetServerList);
            // Both handlers are added before GetServerList is called, so the reply already has a
            // listener.
            Singleton<MessageController>.Instance.AddNotification("login_rolelist", HandleRoleList);
            loginModule = ModuleManager.Instance.GetModule<LoginModule>();
            loginModule.GetServerList();

            #endregion
        });
    }

	/// <summary>
	/// 离开状态时调用
	/// </summary>
	public override void LeaveState(GameState nextState)
	{
        // These remove the same delegates that the load callback added, so a later role-list reply
        // cannot switch to SelectRoles once this state has been left.
        Singleton<MessageController>.Instance.RemoveNotification("login_getserverlist", HandleGetServerList);
        Singleton<MessageController>.Instance.RemoveNotification("login_rolelist", HandleRoleList);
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

    /// <summary>
    /// 获得服务器列表的返回
    /// </summary>
    private void HandleGetServerList(Notification notify)
    {
        // Drops the existing connection before connecting to the host and port from
        // GetLastLoginServer.
        Singleton<NetManager>.GetInstance().DisConnect(0);
        LoginModule module = ModuleManager.Instance.GetModule<LoginModule>();
        ServerData data = module.GetLastLoginServer();
        module.ConnectServer(data.Host, data.Port);
    }

    /// <summary>
    /// The role list of the sign-in: the role selection follows.
    /// </summary>
    private void HandleRoleList(Notification notify)
    {
        Singleton<GameStateManager>.Instance.SetActiveState(GameStateType.SelectRoles);
    }
}
