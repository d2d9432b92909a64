using System;
using System.Collections.Generic;
using MelreBex.Common.Utility;
using UnityEngine;
using Xunit;

/// <summary>
/// The role's data from the server stand-in, read where the jobs read it: the user's level and
/// profession and the bag, pushed on entering the game as the client enters it and on later
/// changes.
/// </summary>
public class RoleDataTests : IDisposable
{
    private const long Id = ScreenTest.User;

    private readonly TestServer m_Server = new TestServer();
    private readonly Frames m_Frames = new Frames();

    private RoleService.Role Role
    {
        get { return m_Server.Server.Role.Of(Id); }
    }

    public void Dispose()
    {
        m_Frames.Dispose();
        ScreenTest.TearDown(m_Server);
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
        UserEntity user = ScreenTest.SetUp(m_Server, 201);
        Assert.Equal(29, user.level);
        Frames.Until(() => user.characterInstance.gameObject.name == "role_changdao_low");
        List<GameReward> rewards = PreferenceManager.ConvertRewardForProfession("5000,31001,31001,1,2|5000,31003,31003,1,1");
        Assert.Equal(new[] { 31001 }, rewards.ConvertAll(r => r.ID));
        // The mentor place comes with the login pushes.
        Assert.Equal(EnumNovitiateLevelType.Disciple, ModuleHelper.novitiateModule.CurType);
        GameObject page = (GameObject)UnityEngine.Object.Instantiate(MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUI("GiftNodeLevel"));
        Frames.Step();
        Transform row30 = page.transform.Find("viewContent/table").GetChild(2);
        Assert.True(Shown(row30, "labLimit"));

        m_Server.Server.Role.SetLevel(Id, 60);
        Frames.Until(() => Shown(row30, "btnGet"));
        Assert.Equal(60, user.level);
        Assert.Equal(EnumNovitiateLevelType.Teacher, ModuleHelper.novitiateModule.CurType);
        UnityEngine.Object.Destroy(page);
    }

    [Fact]
    public void TheBagCountsOwnedItemsAddedAndUsedAndIsAsLargeAsTheServerSays()
    {
        m_Server.Server.Role.AddItem(Id, 10001, 3);
        m_Server.Server.Role.AddItem(Id, 10003, 1);
        Role.BagSize = 2;
        ScreenTest.SetUp(m_Server);
        UIItemNormalScr cell = ((GameObject)UnityEngine.Object.Instantiate(UIUtility.LoadUIControl("ItemNormal"))).GetComponent<UIItemNormalScr>();
        UILabel num = cell.transform.Find("Num").GetComponent<UILabel>();
        UIItemFreshUtility.FreshUICostItem(cell, 4000, 10001, 10001, 1, EFreshCountType.OwnNum);
        Assert.Equal("3", num.text);
        PackageModule package = ModuleManager.Instance.GetModule<PackageModule>();
        Assert.True(package.IsFull());

        m_Server.Server.Role.AddItem(Id, 10001, 3);
        Frames.Until(() =>
        {
            UIItemFreshUtility.FreshUICostItem(cell, 4000, 10001, 10001, 1, EFreshCountType.OwnNum);
            return num.text == "6";
        });
        package.items.Find(i => i.prototypeId == 10001).UseItem();
        Frames.Until(() => package.GetItemNum(EnumBID.Item, 10001) == 5);
    }
}
