using System.Collections.Generic;
using System.Linq;
using MelreBex.Common.Utility;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The program's flow from its start to the role screen, into the world, and back to the role
/// screen by change character, against the server stand-in.
/// </summary>
public class GameFlowTests
{
    private static GameState Active
    {
        get { return Singleton<GameStateManager>.Instance.ActiveState; }
    }

    private static List<Transform> Rows()
    {
        return ObjectCommon.GetChildUIGrid(UIControlCenter.UIManager.GetUIObject(EnumUIType.SelectRoleUI), "roles").GetChildList();
    }

    private static void Click(string button)
    {
        UICamera.Notify(UIControlCenter.UIManager.GetUIObject(EnumUIType.SelectRoleUI).transform.Find(button).gameObject, "OnClick", null);
    }

    [Fact]
    public void StartSignInRolesAndChangeCharacter()
    {
        using (TestServer test = new TestServer())
        using (Frames frames = new Frames())
        {
            test.UseAsServerList();
            // The start registers the modules; those other tests registered go first.
            ModuleManager.Instance.UnRegisterAllModule();
            Game game = Frames.UseGame(EnumLanguageType.CN);
            game.enabled = true;
            try
            {
                // Start-up: the update screen and its version check, then the start state.
                Frames.Step();
                Assert.IsType<UpdateState>(Active);
                Frames.Until(() => Active is StartGameState);
                UILabel tips = GameObject.Find("MainGame/UIRoot/UpdateUI/tips").GetComponent<UILabel>();
                Assert.Equal(MonoBehaviourSingleton<ResourcesManager>.Instance.GetUpdateTips(ResourceStringDefine.LOADING_ASSETS), tips.text);
                Assert.True(Singleton<PrototypeManager>.Instance.GetTableCount<AudioPrototype>() > 0);
                Assert.NotNull(ModuleManager.Instance.GetModule<LoginModule>());
                Assert.True(frames.Logged("LUA: hotfix applied"));
                float started = Time.time;
                Frames.Until(() => !(Active is StartGameState));
                Assert.InRange(Time.time - started, 0.9f, 1.5f);
                Assert.True(frames.Logged("enter SDKLoginState"));
                Assert.Equal("Scene_DengLu", SceneManager.GetActiveScene().name);

                // Sign-in through the SDK stand-in, the server from the list, the role list.
                Frames.Until(() => Active is SelectRolesState);
                Assert.True(GameObject.Find("MainGame/UIRoot/UpdateUI") == null);
                Assert.Contains("recv 1001 C2LLogin {AccountID=", test.Output.ToString());
                LoginModule login = ModuleManager.Instance.GetModule<LoginModule>();
                Assert.Empty(login.PlayerInfos);
                Assert.Empty(Rows());

                // No role: enter makes one with the saved name and enters the world with it.
                PlayerPrefs.SetString(LoginUITemp.key, "Tester");
                Singleton<EntityManager>.Instance.User = null;
                Click("btnEnter");
                Assert.Null(UIControlCenter.UIManager.GetUIObject(EnumUIType.SelectRoleUI));
                Frames.Until(() => Singleton<EntityManager>.Instance.User != null && Singleton<EntityManager>.Instance.User.entityName == "Tester");
                Assert.Contains("recv 1005 C2LCreateRole {Career=201, RoleName=\"Tester\"}", test.Output.ToString());
                Assert.Contains("recv 1006 C2LGate {RoleID=100001}", test.Output.ToString());
                // With the role there, the gate request goes at once, and with its answer the
                // client signs in to the scene (before the change of character connects anew).
                Singleton<GameStateManager>.Instance.SetActiveState(GameStateType.BrinobexAlphaTest);
                Frames.Until(() => test.Output.ToString().Split("C2GLogin").Length == 3);
                Assert.Single(login.PlayerInfos);

                // Change character: everything but the tables, modules' server and connection
                // target is made anew; the client signs in again to the last server with the
                // same account, and the role screen lists its roles, one made meanwhile.
                long second = test.Server.Login.AddRole(login.AccountId, 202, "Second").RoleID;
                PrototypeManager tables = Singleton<PrototypeManager>.Instance;
                UIControlCenter oldCenter = Singleton<UIControlCenter>.Instance;
                Singleton<GameStateManager>.Instance.SetActiveState(GameStateType.ReSelectPlayer);
                Frames.Until(() => Active is SelectRolesState);
                Assert.Equal(2, test.Output.ToString().Split("C2LLogin {AccountID=" + login.AccountId + ",").Length - 1);
                Assert.Same(tables, Singleton<PrototypeManager>.Instance);
                Assert.True(tables.GetTableCount<AudioPrototype>() > 0);
                Assert.NotSame(oldCenter, Singleton<UIControlCenter>.Instance);
                Assert.NotSame(login, ModuleManager.Instance.GetModule<LoginModule>());
                Assert.Equal(1, ModuleManager.Instance.GetModule<LoginModule>().CurrentServerId);
                Assert.Equal("test", ModuleManager.Instance.GetModule<LoginModule>().CurrentServerName);
                Assert.NotNull(UIControlCenter.UIManager.GetUIObject(EnumUIType.HeadUI));
                Assert.Equal("Scene_DengLu", SceneManager.GetActiveScene().name);
                Assert.Equal(new[] { "Tester", "Second" }, Rows().Select(row => row.Find("name").GetComponent<UILabel>().text));

                // The second row, then enter: the gate request with its id, into the world as it.
                UICamera.Notify(Rows()[1].gameObject, "OnClick", null);
                Click("btnEnter");
                Frames.Until(() => Singleton<EntityManager>.Instance.User != null && Singleton<EntityManager>.Instance.User.entityName == "Second");
                Assert.Contains("recv 1006 C2LGate {RoleID=" + second + "}", test.Output.ToString());

                // Without a LoginModule the test state falls back to the Login state.
                ModuleManager.Instance.UnRegisterAllModule();
                Singleton<GameStateManager>.Instance.SetActiveState(GameStateType.BrinobexAlphaTest);
                Assert.IsType<LoginState>(Active);
            }
            finally
            {
                game.enabled = false;
                ModuleManager.Instance.UnRegisterAllModule();
                ModuleManager.RegisterAllModule();
            }
        }
    }
}
