using System.Collections.Generic;
using System.IO;
using com.mile.common.message;
using UnityEngine;

/// <summary>
/// One game server of the server list.
/// </summary>
public class ServerData
{
    public int Id;
    public string Name;
    public string Host;
    public int Port;
}

/// <summary>
/// The list of game servers, read from the setting shipped with the data.
/// </summary>
public class ServerListSetting
{
    public const string FileName = "serverlist.txt";

    public List<ServerData> Servers = new List<ServerData>();
}

/// <summary>
/// Signing in to a game server: the server list, the connection, the account's roles, creating a
/// role and entering the game with one.
/// </summary>
public class LoginModule : BaseObject, IServerMessage
{
    public const string LastServerKey = "LastLoginServerId";

    public List<ServerData> ServerList = new List<ServerData>();

    /// <summary>
    /// The account's roles on the current server, from the sign-in reply.
    /// </summary>
    public List<LoginRole> PlayerInfos = new List<LoginRole>();

    public int CurrentServerId;
    public string CurrentServerName;

    /// <summary>
    /// The account the sign-in SDK answered with.
    /// </summary>
    public long AccountId;

    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<L2CLoginResult>(MessageID.L2CLoginResult, HandleLoginResult);
        Singleton<NetManager>.Instance.Register<C2LCreateRoleResult>(MessageID.C2LCreateRoleResult, HandleCreateRoleResult);
        Singleton<NetManager>.Instance.Register<L2CGateResult>(MessageID.L2CGateResult, HandleGateResult);
        Singleton<NetManager>.Instance.Register<G2CLoginResult>(MessageID.G2CLoginResult, HandleEnterResult);
    }

    /// <summary>
    /// Reads the server list; "login_getserverlist" carries it.
    /// </summary>
    public void GetServerList()
    {
        string path = Path.Combine(Application.streamingAssetsPath, ServerListSetting.FileName);
        ServerList = JsonUtility.FromJson<ServerListSetting>(File.ReadAllText(path)).Servers;
        Singleton<MessageController>.Instance.SendNotification("login_getserverlist", this, ServerList);
    }

    /// <summary>
    /// The server signed in to last time, else the first of the list.
    /// </summary>
    public ServerData GetLastLoginServer()
    {
        int lastId = PlayerPrefs.GetInt(LastServerKey, 0);
        ServerData last = ServerList.Find(s => s.Id == lastId);
        return last ?? (ServerList.Count > 0 ? ServerList[0] : null);
    }

    /// <summary>
    /// Connects to the server at host:port and signs in there with the account.
    /// </summary>
    public void ConnectServer(string host, int port)
    {
        ServerData server = ServerList.Find(s => s.Host == host && s.Port == port);
        if (server != null)
        {
            CurrentServerId = server.Id;
            CurrentServerName = server.Name;
        }
        Singleton<NetManager>.Instance.Connect(host, port, OnConnected);
    }

    private void OnConnected(bool connected)
    {
        if (!connected)
        {
            GameLog.LogCtrl.Error("connect to server " + CurrentServerName + " failed");
            Singleton<MessageController>.Instance.SendNotification("login_connect_failed", this, CurrentServerId);
            return;
        }
        PlayerPrefs.SetInt(LastServerKey, CurrentServerId);
        C2LLogin login = (C2LLogin)PacketDistributed.CreatePacket(MessageID.C2LLogin);
        login.AccountID = AccountId;
        login.Platform = (int)Application.platform;
        login.DeviceID = SystemInfo.deviceUniqueIdentifier;
        Singleton<NetManager>.Instance.Send(login);
    }

    private void HandleLoginResult(int msgId, L2CLoginResult data)
    {
        PlayerInfos = new List<LoginRole>(data.rolesList);
        Singleton<MessageController>.Instance.SendNotification("login_rolelist", this, PlayerInfos);
    }

    private void HandleCreateRoleResult(int msgId, C2LCreateRoleResult data)
    {
        if (!NetManager.ResultSuccess(data.Result))
        {
            GameLog.LogCtrl.Error("create role failed: " + data.Result);
            return;
        }
        PlayerInfos.Add(data.Roles);
        SendLoginGate(data.Roles.RoleID);
    }

    /// <summary>
    /// Enters the game with the role roleId.
    /// </summary>
    public void SendLoginGate(long roleId)
    {
        C2LGate gate = (C2LGate)PacketDistributed.CreatePacket(MessageID.C2LGate);
        gate.RoleID = roleId;
        Singleton<NetManager>.Instance.Send(gate);
    }

    public static void SendCreatePlayer(int career, string roleName, int face, int hair, int body)
    {
        C2LCreateRole create = (C2LCreateRole)PacketDistributed.CreatePacket(MessageID.C2LCreateRole);
        create.Career = career;
        create.RoleName = roleName;
        Singleton<NetManager>.Instance.Send(create);
    }

    /// <summary>
    /// The gate answers with the scene server's address ("host:port") and a key: the client
    /// signs in there with them.
    /// </summary>
    private void HandleGateResult(int msgId, L2CGateResult data)
    {
        string[] address = data.Address.Split(':');
        string loginKey = data.LoginKey;
        Singleton<NetManager>.Instance.Connect(address[0], int.Parse(address[1]), connected =>
        {
            if (connected)
            {
                C2GLogin login = (C2GLogin)PacketDistributed.CreatePacket(MessageID.C2GLogin);
                login.AccountID = AccountId;
                login.LoginKey = loginKey;
                Singleton<NetManager>.Instance.Send(login);
            }
        });
    }

    private void HandleEnterResult(int msgId, G2CLoginResult data)
    {
        GameLog.LogCtrl.Info("enter game result " + data.Result);
        Singleton<MessageController>.Instance.SendNotification("login_enter_game", this, data.Result);
    }
}
