using com.mile.common.message;
using UnityEngine;
using Xunit;

/// <summary>
/// Drops on the ground: shown, bounced, asked for until the server picks them up, and flown to
/// the player. Each test drops its own item, with an id of its own, and leaves none behind: a
/// pick-up asked for with no connection closes the next one being made.
/// </summary>
public class DropTests : ScreenTest
{
    private static long s_NextId = 910001;

    private static DropEntity Drop(TestServer test, Vector3 pos)
    {
        DeviceInfo info = new DeviceInfo();
        info.ObjId = s_NextId++;
        info.Bid = (int)EnumBID.Item;
        info.Sid = 10001;
        info.Pos = pos.ToPBVector3();
        info.PlayerID = ScreenTest.User;
        test.Server.Push(info);
        Frames.Until(() => Singleton<EntityManager>.Instance.GetEntity(info.ObjId) != null);
        return Singleton<EntityManager>.Instance.GetEntity<DropEntity>(info.ObjId);
    }

    /// <summary>
    /// Pick-up requests that ask for the drop (among the others still asked for).
    /// </summary>
    private static int PickUps(TestServer test, DropEntity drop)
    {
        int count = 0;
        foreach (string line in test.Output.ToString().Split('\n'))
        {
            if (line.Contains("CGPickDevice {") && line.Contains(drop.entityId.ToString()))
            {
                count++;
            }
        }
        return count;
    }

    [Fact]
    public void DropBouncesIsPickedUpAndFliesToThePlayer()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        Singleton<DropItemManager>.Instance.GetPackageModule().capacity = 100;
        Vector3 place = new Vector3(6, 0, 6);
        DropEntity drop = Drop(m_Server, place);
        Assert.Equal(EnumBID.Item, drop.DropItemBid);
        Assert.Equal(ScreenTest.User, drop.GetPlayerId());

        // Half a second later the model is made with the coloured name, then falls to its place.
        Frames.Until(() => drop.characterInstance != null);
        Assert.Equal("[" + SystemPrototype.GetColorStringByQuality(1) + "]小还丹[-]", drop.entityName);
        Assert.Equal("drop_item", drop.characterInstance.gameObject.name);
        Frames.Until(() => drop.characterInstance.transform.position.y > 2.5f);
        Frames.Until(() => drop.characterInstance.transform.position == place);

        // A second after landing the pick-up goes out, every half second, until the answer.
        Frames.Until(() => PickUps(m_Server, drop) > 0);
        Frames.Until(() => Singleton<EntityManager>.Instance.GetEntity(drop.entityId) == null);

        // Released, its effect flies from where it lay to the player, then goes.
        GameObject fly = null;
        foreach (Transform child in Singleton<DropItemManager>.Instance.GetParent())
        {
            if (child.gameObject.activeSelf && child.position == place)
            {
                fly = child.gameObject;
            }
        }
        Assert.NotNull(fly);
        Frames.Until(() => !fly.activeSelf);
        Assert.True(Vector3.Distance(fly.transform.position, user.position) < 0.5f);
        int sent = PickUps(m_Server, drop);
        for (int i = 0; i < 30; i++)
        {
            Frames.Step();
        }
        Assert.Equal(sent, PickUps(m_Server, drop));
    }

    [Fact]
    public void ADropGoneBeforeItsModelIsMadeMakesNoneAndIsNotAskedFor()
    {
        Singleton<DropItemManager>.Instance.GetPackageModule().capacity = 100;
        DropEntity drop = Drop(m_Server, new Vector3(8, 0, 8));
        // another player picks it up at once
        GCDelObject gone = new GCDelObject();
        gone.AddObjectIds(drop.entityId);
        m_Server.Server.Push(gone);
        Frames.Until(() => Singleton<EntityManager>.Instance.GetEntity(drop.entityId) == null);
        float start = Time.time;
        Frames.Until(() => Time.time - start > 3f);
        Assert.Null(drop.characterInstance);
        Assert.Equal(0, PickUps(m_Server, drop));
    }

    [Fact]
    public void FullBagSendsNoPickUp()
    {
        Singleton<DropItemManager>.Instance.GetPackageModule().capacity = 0;
        DropEntity drop = Drop(m_Server, new Vector3(7, 0, 7));
        float start = Time.time;
        Frames.Until(() => Time.time - start > 4f);
        Assert.Equal(0, PickUps(m_Server, drop));
        Assert.Same(drop, Singleton<EntityManager>.Instance.GetEntity(drop.entityId));

        // With room again it is picked up.
        Singleton<DropItemManager>.Instance.GetPackageModule().capacity = 100;
        Frames.Until(() => Singleton<EntityManager>.Instance.GetEntity(drop.entityId) == null);
    }
}
