using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// Keeps the entities of the scene by id: the user's own from the scene it enters, the others as
/// the server puts them in view (PBCharacterInfo for NPCs, monsters, players and pets, DeviceInfo
/// for devices and drops) and takes them out (GCDelObject); updates them every frame.
/// </summary>
public class EntityManager : Singleton<EntityManager>
{
    private readonly Dictionary<long, BaseEntity> m_Entities = new Dictionary<long, BaseEntity>();

    /// <summary>
    /// The player's own entity; null before entering the game.
    /// </summary>
    public UserEntity User { get; set; }

    public long UserId
    {
        get { return User == null ? 0 : User.entityId; }
    }

    /// <summary>
    /// Whether other players' characters, pets and effects are shown.
    /// </summary>
    public bool IsShowOtherEntity = true;

    public override void On_Init()
    {
        Singleton<NetManager>.Instance.Register<GCEnterScene>(MessageID.GCEnterScene, HandleEnterScene);
        Singleton<NetManager>.Instance.Register<PBCharacterInfo>(MessageID.PBCharacterInfo, HandleCharacterInfo);
        Singleton<NetManager>.Instance.Register<DeviceInfo>(MessageID.DeviceInfo, HandleDeviceInfo);
        Singleton<NetManager>.Instance.Register<GCDelObject>(MessageID.GCDelObject, HandleDelObject);
    }

    public T GetEntity<T>(long id) where T : BaseEntity
    {
        if (User != null && User.entityId == id)
        {
            return User as T;
        }
        BaseEntity entity;
        m_Entities.TryGetValue(id, out entity);
        return entity as T;
    }

    public BaseEntity GetEntity(long id)
    {
        return GetEntity<BaseEntity>(id);
    }

    /// <summary>
    /// The scene entered: its ground sized from its SceneMap row, with no block on it yet; the
    /// dungeon the user is in (the scene's id in a dungeon, else 0); the user's own character
    /// ("user_build_end" when it is built on entering), and with the user in it, the scene change
    /// heard.
    /// </summary>
    private void HandleEnterScene(int msgId, GCEnterScene msg)
    {
        Singleton<SceneParamManager>.Instance.SetScene(msg.SceneId);
        SceneMapPrototype scene = Singleton<SceneParamManager>.Instance.CurrentPrototype;
        Singleton<SimpleWorld>.Instance.m_numberOfSide_wide = scene == null ? 0 : scene.width;
        Singleton<SimpleWorld>.Instance.m_numberOfSide_hight = scene == null ? 0 : scene.height;
        Singleton<DynamicEntityBlockMgr>.Instance.InitData();
        bool dungeon = Singleton<SceneParamManager>.Instance.EquipType(EnumSceneType.Dungeon);
        ModuleManager.Instance.GetModule<DungeonModule>().CurrentDungeonId = dungeon ? msg.SceneId : 0;
        if (!msg.HasMySelf)
        {
            return;
        }
        bool entering = User == null || User.entityId != msg.MySelf.ObjId;
        if (entering)
        {
            if (User != null)
            {
                User.Release();
            }
            User = new UserEntity();
        }
        Build(User, msg.MySelf);
        if (entering)
        {
            Singleton<MessageController>.Instance.SendNotification("user_build_end", User);
        }
        UserActionListener.ListenTransfer();
    }

    private void HandleCharacterInfo(int msgId, PBCharacterInfo info)
    {
        BaseEntity entity = GetEntity(info.ObjId);
        if (entity == null)
        {
            switch ((EnumBID)info.Bid)
            {
                case EnumBID.Player:
                    entity = new PlayerEntity();
                    break;
                case EnumBID.Pet:
                    entity = new OtherPetEntity();
                    break;
                default:
                    entity = new NPCEntity();
                    break;
            }
            m_Entities[info.ObjId] = entity;
        }
        Build(entity, info);
    }

    /// <summary>
    /// Drops are items, equipment and currencies lying on the ground; every other device is an
    /// object of the Npc table.
    /// </summary>
    private void HandleDeviceInfo(int msgId, DeviceInfo info)
    {
        BaseEntity entity = GetEntity(info.ObjId);
        if (entity == null)
        {
            switch ((EnumBID)info.Bid)
            {
                case EnumBID.Item:
                case EnumBID.Equip:
                case EnumBID.Init:
                    entity = new DropEntity();
                    break;
                default:
                    entity = new DeviceEntity();
                    break;
            }
            m_Entities[info.ObjId] = entity;
        }
        Build(entity, info);
    }

    private void Build(BaseEntity entity, PacketDistributed info)
    {
        entity.RefreshEntity(info);
        entity.BuildEntity();
        entity.BuildEntityEnd(info);
    }

    private void HandleDelObject(int msgId, GCDelObject msg)
    {
        foreach (long id in msg.objectIdsList)
        {
            BaseEntity entity;
            if (m_Entities.TryGetValue(id, out entity))
            {
                m_Entities.Remove(id);
                entity.Release();
            }
        }
    }

    public override void On_Update(float ElapsedSeconds)
    {
        if (User != null)
        {
            User.OnUpdate(ElapsedSeconds);
        }
        foreach (BaseEntity entity in new List<BaseEntity>(m_Entities.Values))
        {
            entity.OnUpdate(ElapsedSeconds);
        }
    }

    /// <summary>
    /// Releases every entity but the user's.
    /// </summary>
    public override void On_Destroy()
    {
        foreach (BaseEntity entity in new List<BaseEntity>(m_Entities.Values))
        {
            entity.Release();
        }
        m_Entities.Clear();
        base.On_Destroy();
    }
}
