using System;
using System.Collections.Generic;
using com.mile.common.message;
using MelreBex.Common.Utility;
using UnityEngine;
using Xunit;

/// <summary>
/// The role's data from the server stand-in, read where the jobs read it: the user's level,
/// profession and war group, the bag and the friend list, pushed on entering the game as the
/// client enters it (role made, gate, scene sign-in) and on later changes.
/// </summary>
public class RoleDataTests : IDisposable
{
    private const long Id = WorldTests.UserId;
    private const long Other = PopMenuTests.Other;

    private readonly TestServer m_Server = new TestServer();
    private readonly Frames m_Frames = new Frames();

    private RoleService.Role Role
    {
        get { return m_Server.Server.Role.Of(Id); }
    }

    public void Dispose()
    {
        Singleton<FriendManager>.Instance.GetList(EnumFriendType.Friend).Clear();
        m_Frames.Dispose();
        ScreenTest.TearDown(m_Server);
    }

    /// <summary>
    /// Fresh modules and entities, then the server's first role made with the career and entered,
    /// until the last of the server's pushes is in.
    /// </summary>
    private UserEntity Enter(int career)
    {
        PrototypeTests.LoadTables();
        MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAtlas();
        PopMenu.Init();
        Singleton<MessageController>.Instance.On_Destroy();
        ModuleManager.Instance.UnRegisterAllModule();
        ModuleManager.RegisterAllModule();
        Singleton<EntityManager>.Instance.On_Destroy();
        Singleton<EntityManager>.Instance.User = null;
        m_Server.Connect();
        LoginModule.SendCreatePlayer(career, "Tester", 1, 1, 1);
        Frames.Until(() => ModuleManager.Instance.GetModule<GiftNodeMoneyTreeModule>().gloryId == 1);
        return Singleton<EntityManager>.Instance.User;
    }

    private static bool Shown(Transform row, string path)
    {
        return row.Find(path).gameObject.activeSelf;
    }

    [Fact]
    public void LevelAndProfessionComeFromTheServerAndALevelUpIsTold()
    {
        Role.Level = 29;
        // The row the program's own create path makes: its model, and its profession (2) for
        // the rewards of a profession.
        UserEntity user = Enter(201);
        Assert.Equal(29, user.level);
        Frames.Until(() => user.characterInstance.gameObject.name == "role_changdao_low");
        List<GameReward> rewards = PreferenceManager.ConvertRewardForProfession("5000,31001,31001,1,2|5000,31003,31003,1,1");
        Assert.Equal(new[] { 31001 }, rewards.ConvertAll(r => r.ID));
        // The mentor place comes with the login pushes.
        Frames.Until(() => ModuleHelper.novitiateModule.CurType == EnumNovitiateLevelType.Disciple);
        GameObject page = (GameObject)UnityEngine.Object.Instantiate(MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUI("GiftNodeLevel"));
        Frames.Step();
        Transform row30 = page.transform.Find("viewContent/table").GetChild(2);
        Assert.True(Shown(row30, "labLimit"));

        m_Server.Server.Role.SetLevel(Id, 60);
        Frames.Until(() => Shown(row30, "btnGet"));
        Assert.Equal(60, user.level);
        Assert.Equal(EnumNovitiateLevelType.Teacher, ModuleHelper.novitiateModule.CurType);
        UnityEngine.Object.Destroy(page);

        // Another player's row is its profession too.
        PBCharacterInfo other = new PBCharacterInfo();
        other.ObjId = Other;
        other.Bid = (int)EnumBID.Player;
        other.Sid = 1;
        m_Server.Server.Push(other);
        Frames.Until(() => Singleton<EntityManager>.Instance.GetEntity<PlayerEntity>(Other)?.characterInstance?.gameObject.name == "role_jiandun_low");
    }

    [Fact]
    public void TheBagCountsOwnedItemsAddedAndUsedAndWhenFullStopsPickUps()
    {
        m_Server.Server.Role.AddItem(Id, 10001, 3);
        m_Server.Server.Role.AddItem(Id, 10003, 1);
        Role.BagSize = 2;
        Enter(1);
        UIItemNormalScr cell = ((GameObject)UnityEngine.Object.Instantiate(UIUtility.LoadUIControl("ItemNormal"))).GetComponent<UIItemNormalScr>();
        UILabel num = cell.transform.Find("Num").GetComponent<UILabel>();
        UIItemFreshUtility.FreshUICostItem(cell, 4000, 10001, 10001, 1, EFreshCountType.OwnNum);
        Assert.Equal("3", num.text);

        m_Server.Server.Role.AddItem(Id, 10001, 3);
        Frames.Until(() =>
        {
            UIItemFreshUtility.FreshUICostItem(cell, 4000, 10001, 10001, 1, EFreshCountType.OwnNum);
            return num.text == "6";
        });
        PackageModule package = ModuleManager.Instance.GetModule<PackageModule>();
        package.items.Find(i => i.prototypeId == 10001).UseItem();
        Frames.Until(() => package.GetItemNum(EnumBID.Item, 10001) == 5);

        // The manager reads the package of the modules now registered.
        Singleton<DropItemManager>.Instance.On_Destroy();
        DeviceInfo drop = new DeviceInfo();
        drop.ObjId = 920001;
        drop.Bid = (int)EnumBID.Item;
        drop.Sid = 10001;
        drop.Pos = new Vector3(7, 0, 7).ToPBVector3();
        drop.PlayerID = Id;
        m_Server.Server.Push(drop);
        Frames.Until(() => Singleton<EntityManager>.Instance.GetEntity(drop.ObjId) != null);
        float start = Time.time;
        Frames.Until(() => Time.time - start > 4f);
        Assert.DoesNotContain("CGPickDevice", m_Server.Output.ToString());
    }

    [Fact]
    public void AFriendOfTheServersListCanBeAskedToTeachAndAStrangerNot()
    {
        FriendInfo friend = new FriendInfo();
        friend.PlayerID = Other;
        friend.Name = "other";
        Role.Friends.Add(friend);
        Enter(1);
        Singleton<NovitiateManager>.Instance.On_Destroy();
        Singleton<NovitiateManager>.Instance.On_Init();
        m_Server.Server.Team.SetTeam(500, Id, Other);
        Frames.Until(() => ModuleHelper.teamModule.CurrentTeamMemberList.Count == 2);
        Singleton<NovitiateManager>.Instance.TakeAsMaster();
        MessageBoxCountDown box = UIControlCenter.UIParent.GetComponentInChildren<MessageBoxCountDown>();
        UICamera.Notify(box.transform.Find("btnConfirm").gameObject, "OnClick", null);
        ScreenTest.Received(m_Server, "CGTakeAsMaster {Guid=" + Other + "}");
        UIControlCenter.UIPanelManager.CloseAllTopUI();

        m_Server.Server.Team.SetTeam(501, Id, 4004);
        Frames.Until(() => ModuleHelper.teamModule.CurrentTeamMemberList.Exists(m => m.PlayerID == 4004));
        Singleton<NovitiateManager>.Instance.TakeAsMaster();
        Assert.True(m_Frames.Logged("tips: " + LangStringDefine.GetString(LangStringDefine.Novitiate_Is_Friend)));
    }

    [Fact]
    public void TheWarGroupCallShowsForAUserOfAWarGroupOfTheServer()
    {
        Role.WarGroupId = 9;
        Enter(1);
        m_Server.Server.Team.SetTeam(500, Id, Other);
        Frames.Until(() => ModuleHelper.teamModule.IsCaptain);
        PopMenuTests.ShowAndClick(6, null, "帮派召集");
        ScreenTest.Received(m_Server, "CGSendChatMsg {Channel=" + (int)EnumChatChannel.Gang);
    }
}
