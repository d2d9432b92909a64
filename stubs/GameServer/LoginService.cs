// Part of the game server stand-in: the sign-in server's answers, each built from its request.
// Roles are kept per account while the server runs.
using System;
using System.Collections.Generic;
using com.mile.common.message;

public class LoginService
{
    private readonly GameServer m_Server;
    private readonly Dictionary<long, List<LoginRole>> m_Roles = new Dictionary<long, List<LoginRole>>();
    private long m_NextRoleId = 100001;

    /// <summary>
    /// The account that signed in last; create-role and gate requests are its.
    /// </summary>
    private long m_Account;

    public LoginService(GameServer server)
    {
        m_Server = server;
        server.Answer(MessageID.C2LLogin, Login);
        server.Answer(MessageID.C2LCreateRole, CreateRole);
        server.Answer(MessageID.C2LGate, Gate);
        server.Answer(MessageID.C2GLogin, EnterGame);
    }

    private List<LoginRole> RolesOf(long account)
    {
        List<LoginRole> roles;
        if (!m_Roles.TryGetValue(account, out roles))
        {
            roles = new List<LoginRole>();
            m_Roles[account] = roles;
        }
        return roles;
    }

    private IEnumerable<PacketDistributed> Login(PacketDistributed message)
    {
        C2LLogin request = (C2LLogin)message;
        m_Account = request.AccountID;
        L2CLoginResult result = new L2CLoginResult();
        result.CurrentID = request.AccountID;
        foreach (LoginRole role in RolesOf(request.AccountID))
        {
            result.AddRoles(role);
        }
        yield return result;
    }

    /// <summary>
    /// Makes a role of the account, as a create-role request does.
    /// </summary>
    public LoginRole AddRole(long account, int career, string roleName)
    {
        LoginRole role = new LoginRole();
        role.RoleID = m_NextRoleId++;
        role.Career = career;
        role.RoleName = roleName;
        role.RoleLevel = 1;
        role.CreateTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        RolesOf(account).Add(role);
        return role;
    }

    private IEnumerable<PacketDistributed> CreateRole(PacketDistributed message)
    {
        C2LCreateRole request = (C2LCreateRole)message;
        C2LCreateRoleResult result = new C2LCreateRoleResult();
        result.Result = 1;
        result.Roles = AddRole(m_Account, request.Career, request.RoleName);
        yield return result;
    }

    private IEnumerable<PacketDistributed> Gate(PacketDistributed message)
    {
        C2LGate request = (C2LGate)message;
        L2CGateResult result = new L2CGateResult();
        result.Address = "127.0.0.1:" + m_Server.Port;
        result.LoginKey = request.RoleID + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        yield return result;
    }

    private IEnumerable<PacketDistributed> EnterGame(PacketDistributed message)
    {
        G2CLoginResult result = new G2CLoginResult();
        result.Result = 1;
        yield return result;
        // The login key starts with the role id (see Gate).
        C2GLogin request = (C2GLogin)message;
        long roleId;
        long.TryParse(request.LoginKey.Split('-')[0], out roleId);
        foreach (PacketDistributed pushed in m_Server.Role.EnterGame(roleId, RolesOf(m_Account)))
        {
            yield return pushed;
        }
    }
}
