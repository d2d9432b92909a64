// Part of the game server stand-in: the world of the scene the user enters. Entering puts the
// user (the role's character info, RoleService) and a few objects in view (an NPC, a monster, a
// device; in the dungeon two blocking NPCs), and a test may move the user to another scene; it
// answers picking up drops, reviving, changing the PK mode (kept for the role), gathering and
// being moved to a scene link, each reply built from its request.
using System;
using System.Collections.Generic;
using com.mile.common.message;

public class WorldService
{
    public const long NpcId = 900001;
    public const long MonsterId = 900002;
    public const long DeviceId = 900003;
    public const long GateId = 900004;
    public const long BoulderId = 900005;
    public const int FieldSceneId = 1;
    public const int DungeonSceneId = 2;

    /// <summary>
    /// Milliseconds a gather takes.
    /// </summary>
    public const int GatherTime = 3000;

    private readonly GameServer m_Server;

    /// <summary>
    /// The user's character, from the last entered scene.
    /// </summary>
    private long m_UserId;
    private string m_UserName;

    /// <summary>
    /// The objects of the scene put in view.
    /// </summary>
    private readonly List<long> m_InView = new List<long>();

    public WorldService(GameServer server)
    {
        m_Server = server;
        server.Answer(MessageID.CGPickDevice, PickDevice);
        server.Answer(MessageID.CGRebornThere, RebornThere);
        server.Answer(MessageID.CGChangeAttackState, ChangeAttackState);
        server.Answer(MessageID.CGGather, Gather);
        server.Answer(MessageID.CGResetPos, ResetPos);
    }

    public static Vector3Info Vector(int x, int y, int z)
    {
        Vector3Info v = new Vector3Info();
        v.X = x;
        v.Y = y;
        v.Z = z;
        return v;
    }

    /// <summary>
    /// The scene the role enters: itself, then the objects in view.
    /// </summary>
    public IEnumerable<PacketDistributed> EnterScene(long roleId, string roleName)
    {
        m_UserId = roleId;
        m_UserName = roleName;
        return ChangeScene(FieldSceneId);
    }

    /// <summary>
    /// The user goes to the scene: what was in view leaves, then the scene with the user at its
    /// origin, then its objects: in the field an NPC, a monster and a device; in the dungeon a
    /// gate (a rectangle block) and a boulder (a ring block).
    /// </summary>
    public IEnumerable<PacketDistributed> ChangeScene(int sceneId)
    {
        if (m_InView.Count > 0)
        {
            GCDelObject gone = new GCDelObject();
            m_InView.ForEach(id => gone.AddObjectIds(id));
            m_InView.Clear();
            yield return gone;
        }
        GCEnterScene scene = new GCEnterScene();
        scene.SceneId = sceneId;
        scene.MySelf = m_Server.Role.Info(m_UserId);
        scene.MySelf.CharName = m_UserName;
        scene.MySelf.Pos = Vector(0, 0, 0);
        scene.MySelf.Direction = Vector(0, 0, 100);
        yield return scene;

        if (sceneId == DungeonSceneId)
        {
            yield return InView(Character(GateId, 4001, 0, "石门", 1000, 1000));
            yield return InView(Character(BoulderId, 4002, 0, "巨石", 3000, 3000));
            yield break;
        }
        yield return InView(Character(NpcId, 1001, 0, "村长", 1000, 1000));
        PBCharacterInfo monster = Character(MonsterId, 2001, (int)EnumBID.Monster, "山贼", 2000, 2000);
        monster.MasterName = m_UserName;
        monster.AddBelongObjId(m_UserId);
        yield return InView(monster);

        DeviceInfo device = new DeviceInfo();
        device.ObjId = DeviceId;
        device.Sid = 3001;
        device.Pos = Vector(1500, 0, 500);
        m_InView.Add(DeviceId);
        yield return device;
    }

    private PBCharacterInfo InView(PBCharacterInfo info)
    {
        m_InView.Add(info.ObjId);
        return info;
    }

    private static PBCharacterInfo Character(long id, int sid, int bid, string name, int x, int z)
    {
        PBCharacterInfo info = new PBCharacterInfo();
        info.ObjId = id;
        info.Sid = sid;
        info.Bid = bid;
        info.CharName = name;
        info.Pos = Vector(x, 0, z);
        info.Direction = Vector(0, 0, 100);
        info.AddCharAttr(RoleService.Attr(EnumAttributeType.PKMode, 1));
        return info;
    }

    /// <summary>
    /// Every drop asked for is picked up and leaves the view.
    /// </summary>
    private IEnumerable<PacketDistributed> PickDevice(PacketDistributed message)
    {
        CGPickDevice request = (CGPickDevice)message;
        GCPickDevice picked = new GCPickDevice();
        GCDelObject gone = new GCDelObject();
        foreach (long id in request.objIdsList)
        {
            picked.AddObjIds(id);
            gone.AddObjectIds(id);
        }
        yield return picked;
        yield return gone;
    }

    private IEnumerable<PacketDistributed> RebornThere(PacketDistributed message)
    {
        CGRebornThere request = (CGRebornThere)message;
        GCRebornThereResult result = new GCRebornThereResult();
        result.Result = 1;
        result.Type = request.Type;
        result.FreeCount = 1;
        result.RebornCount = 1;
        yield return result;
        GCPushReborn reborn = new GCPushReborn();
        reborn.AddObjectIds(m_UserId);
        reborn.Type = request.Type;
        yield return reborn;
    }

    /// <summary>
    /// The role takes the PK mode asked for: the result, then the role's character info with it.
    /// </summary>
    private IEnumerable<PacketDistributed> ChangeAttackState(PacketDistributed message)
    {
        CGChangeAttackState request = (CGChangeAttackState)message;
        m_Server.Role.Of(m_UserId).PkMode = request.State;
        GCChangeAttackState result = new GCChangeAttackState();
        result.Result = 1;
        result.State = request.State;
        yield return result;
        GCFreashPlayerAttr change = new GCFreashPlayerAttr();
        change.CharInfo = m_Server.Role.Info(m_UserId);
        yield return change;
    }

    /// <summary>
    /// A gather started ends GatherTime milliseconds from now.
    /// </summary>
    private IEnumerable<PacketDistributed> Gather(PacketDistributed message)
    {
        CGGather request = (CGGather)message;
        GCGather result = new GCGather();
        result.State = request.State;
        result.Guid = request.Guid;
        result.Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + GatherTime;
        yield return result;
    }

    /// <summary>
    /// The user is put at the scene link's place (the scene's origin here).
    /// </summary>
    private IEnumerable<PacketDistributed> ResetPos(PacketDistributed message)
    {
        GCResetPos result = new GCResetPos();
        result.ObjectId = m_UserId;
        result.StopPos = Vector(0, 0, 0);
        result.StopDirection = Vector(0, 0, 100);
        yield return result;
    }
}
