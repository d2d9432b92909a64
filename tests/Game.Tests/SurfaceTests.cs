using System.Collections.Generic;
using com.mile.common.message;
using UnityEngine;
using Xunit;

/// <summary>
/// The appearance screens against the server stand-in: opening the screen, its tab data,
/// previews on the user, the box of a new appearance item and getting on the mount for a long
/// walk.
/// </summary>
public class SurfaceTests : System.IDisposable
{
    private readonly Frames m_Frames = new Frames();

    public void Dispose()
    {
        UIControlCenter.UIManager.CloseAllUI();
        if (ModuleHelper.teamModule != null)
        {
            ModuleHelper.teamModule.IsFollow = false;
        }
        Singleton<SurfaceManager>.Instance.ClearDatas();
        m_Frames.Dispose();
    }

    [Fact]
    public void AppearanceScreenPreviewsNewItemAndAutoMount()
    {
        using (TestServer test = new TestServer())
        {
            test.Server.Role.Of(ScreenTest.User).Equip.Wing = 402;
            test.Server.Role.Of(ScreenTest.User).Equip.FashionClothes = 301;
            UserEntity user = ScreenTest.SetUp(test);
            SurfaceManager surface = Singleton<SurfaceManager>.Instance;

            // In combat, then following the captain: only a tip.
            user.SetIntAttribute(EnumAttributeType.FightState, 1);
            SurfaceManager.OpenSurfaceUI();
            Assert.True(m_Frames.Logged("tips: 战斗中无法打开外观"));
            user.SetIntAttribute(EnumAttributeType.FightState, 0);
            ModuleHelper.teamModule.IsFollow = true;
            SurfaceManager.OpenSurfaceUI();
            Assert.True(m_Frames.Logged("tips: 跟随队长时无法进行此操作"));
            Assert.Null(UIControlCenter.UIManager.GetUI<SurfaceUI>(EnumUIType.Panel_SurfaceUI));
            ModuleHelper.teamModule.IsFollow = false;
            SurfaceManager.OpenSurfaceUI();
            Assert.NotNull(UIControlCenter.UIManager.GetUI<SurfaceUI>(EnumUIType.Panel_SurfaceUI));
            Assert.True(surface.IsOpenUI);
            Assert.Equal(EnumSystemOpen.Apperance_transformer, surface.CurrentSelectType);

            // The mount tab groups the Mount rows by model, then colour, then time limit.
            surface.SetSurfaceType(EnumSystemOpen.Apperance_ride);
            List<SurfaceDataGroup> groups = surface.GetCurrentGroupList();
            Assert.Equal(new[] { 1, 2 }, groups.ConvertAll(g => g.GroupId));
            Assert.Equal(2, groups[0].ListColors.Count);
            Assert.Equal(new[] { 101, 102 }, new List<int>(groups[0].GetColor(c => c.ColorId == 1).ListTimes.Keys));
            // Transform rows have no colours: their times hang on the group.
            surface.SetSurfaceType(EnumSystemOpen.Apperance_transformer);
            Assert.Equal(3, surface.GetCurrentGroupList()[0].ListTimes.Count);

            // Previews go on the user; closing the screen puts back what the server gave: the
            // user's own form, on foot, the wings and fashion worn on entering.
            Assert.Equal(402, user.ShownWingsId);
            surface.PreviewTransform(502);
            Assert.Equal(502, user.ShownTransformId);
            surface.PreviewMount(201);
            Assert.Equal(0, user.ShownTransformId);
            Assert.Equal(201, user.ShownMountId);
            surface.PreviewWing(401);
            surface.PreviewExterior(302);
            Assert.Equal(401, user.ShownWingsId);
            SurfaceUI screen = UIControlCenter.UIManager.GetUI<SurfaceUI>(EnumUIType.Panel_SurfaceUI);
            UICamera.Notify(screen.transform.Find("btnClose").gameObject, "OnClick", null);
            Frames.Until(() => !surface.IsOpenUI);
            Assert.Equal(0, user.ShownMountId);
            Assert.Equal(user.svrTransformId, user.ShownTransformId);
            Assert.Equal(402, user.ShownWingsId);
            Assert.Equal(301, user.ShownExteriorId);
            // Wings put on later show at once.
            GCPushChangeEquip equip = new GCPushChangeEquip();
            equip.Guid = user.entityId;
            equip.EquipInfo = new ChangeEquipInfo();
            equip.EquipInfo.Wing = 401;
            test.Server.Push(equip);
            Frames.Until(() => user.ShownWingsId == 401);
            Assert.Equal(0, user.ShownExteriorId);
            SurfaceManager.OpenSurfaceUI();

            // ListenHit closes the open screen.
            surface.ListenHit();
            Assert.Null(UIControlCenter.UIManager.GetUI<SurfaceUI>(EnumUIType.Panel_SurfaceUI));
            Assert.False(surface.IsOpenUI);

            // A new mount card in the bag: its box, whose use button uses the item.
            test.Server.Role.AddItem(ScreenTest.User, 20001, 1);
            Frames.Until(() => UIControlCenter.UIManager.GetUI<NewSurfaceUI>(EnumUIType.Panel_NewSurfaceUI) != null);
            NewSurfaceUI box = UIControlCenter.UIManager.GetUI<NewSurfaceUI>(EnumUIType.Panel_NewSurfaceUI);
            Assert.Equal("白马", box.transform.Find("name").GetComponent<UILabel>().text);
            Assert.Equal("item_mount_card", box.transform.Find("icon").GetComponent<UISprite>().spriteName);
            UICamera.Notify(box.transform.Find("btnUse").gameObject, "OnClick", null);
            Frames.Until(() => test.Output.ToString().Contains("CGUseItem"));
            Assert.Contains("CGUseItem {Gid=1, Pid=0, Num=1}", test.Output.ToString());
            Assert.Null(UIControlCenter.UIManager.GetUI<NewSurfaceUI>(EnumUIType.Panel_NewSurfaceUI));

            // A long walk with a chosen mount gets on it.
            MountModule mounts = ModuleManager.Instance.GetModule<MountModule>();
            test.Server.Surface.SetMounts(102);
            Frames.Until(() => mounts.CurrentSelectId == 102);
            surface.OnMount(user.position + new Vector3(100, 0, 0));
            Frames.Until(() => user.mountId == 102);
            Assert.Contains("CGGetMountMsg {State=1}", test.Output.ToString());
            Assert.Equal(102, user.ShownMountId);
        }
    }

    [Fact]
    public void NoAutoMountWhenNearInCombatMountedOrWithoutAMount()
    {
        using (TestServer test = new TestServer())
        {
            UserEntity user = ScreenTest.SetUp(test);
            SurfaceManager surface = Singleton<SurfaceManager>.Instance;
            Vector3 far = user.position + new Vector3(100, 0, 0);

            // No mount chosen yet.
            surface.OnMount(far);
            MountModule mounts = ModuleManager.Instance.GetModule<MountModule>();
            test.Server.Surface.SetMounts(201);
            Frames.Until(() => mounts.CurrentSelectId == 201);
            // Near, in combat, already mounted.
            surface.OnMount(user.position + new Vector3(10, 0, 0));
            user.SetIntAttribute(EnumAttributeType.FightState, 1);
            surface.OnMount(far);
            user.SetIntAttribute(EnumAttributeType.FightState, 0);
            user.SetMount(201);
            surface.OnMount(far);
            user.SetMount(0);
            // Off on foot (false) is the only request sent.
            MountModule.SendMsgCGGetMountMsg(false);
            Frames.Until(() => test.Output.ToString().Contains("CGGetMountMsg"));
            Frames.Step();
            Assert.Equal(1, WorldTests.Count(test, "CGGetMountMsg"));
            Assert.Contains("CGGetMountMsg {State=0}", test.Output.ToString());
        }
    }

    [Fact]
    public void UnknownTabAndBadItemsGiveNothing()
    {
        PrototypeTests.LoadTables();
        SurfaceManager surface = Singleton<SurfaceManager>.Instance;
        Assert.Null(surface.GetSurfaceData(EnumSystemOpen.Apperance_wing));
        Assert.True(m_Frames.Logged("Get Surface Data Error"));
        surface.SetSurfaceType(EnumSystemOpen.DayGift);
        Assert.True(m_Frames.Logged("Type Is Error"));
        int id, type;
        Assert.False(SurfaceManager.TryGetSurfaceId(10001, out id, out type));
        Assert.True(SurfaceManager.TryGetSurfaceId(20001, out id, out type));
        Assert.Equal(102, id);
        Assert.Equal(501, type);
    }
}
