/*
 * Holds the identity, place, facing and attributes of an object the server reports. It is filled
 * from a PBCharacterInfo message, where only the fields the message marks as present overwrite
 * what the entity already has. Place changes go through ForceMoveTo and facing changes through
 * SetForward, which subclasses override to keep a model in step. Death and revival set IsDeath
 * first and then call the overridable PlayDead and PlayReborn hooks; the other virtual methods are
 * empty hooks for subclasses.
 */
using com.mile.common.message;
using UnityEngine;

/// <summary>
/// An object of the scene the server told about: its id, table ids, name, place, facing and
/// attributes; EntityManager builds it from the server's message, updates it every frame and
/// releases it when the server removes it.
/// </summary>
public class BaseEntity
{
    protected long _entityId;
    protected string _entityName;
    protected int _entitySid;
    protected EnumBID _entityBid;
    protected Vector3 _position;
    /// <summary>
    /// The last place set by the server or a forced move; RefreshEntity and ForceMoveTo always set
    /// it together with _position.
    /// </summary>
    protected Vector3 _serverPosition;
    /// <summary>
    /// Starts at +z so an entity whose message has no direction still has a valid facing;
    /// SetForward keeps the old value when given a zero vector.
    /// </summary>
    protected Vector3 _forward = Vector3.forward;
    protected AttributeData _entityAttribute;

    public long entityId
    {
        get { return _entityId; }
    }

    public string entityName
    {
        get { return _entityName; }
    }

    public int EntitySid
    {
        get { return _entitySid; }
    }

    public EnumBID EntityBid
    {
        get { return _entityBid; }
    }

    public Vector3 position
    {
        get { return _position; }
    }

    public Vector3 forward
    {
        get { return _forward; }
        set { _forward = value; }
    }

    public AttributeData EntityAttribute
    {
        get { return _entityAttribute; }
    }

    public bool IsDeath { get; private set; }

    /// <summary>
    /// Subclasses that do not override this report Npc.
    /// </summary>
    public virtual EEntityType GetEntityType()
    {
        return EEntityType.Npc;
    }

    /// <summary>
    /// Takes the ids, name, place, facing and attributes the server message carries.
    /// </summary>
    public virtual void RefreshEntity(PacketDistributed data)
    {
        PBCharacterInfo info = data as PBCharacterInfo;
        // A message of any other type leaves the entity unchanged.
        if (info == null)
        {
            return;
        }
        if (info.HasObjId)
        {
            _entityId = info.ObjId;
        }
        if (info.HasSid)
        {
            _entitySid = info.Sid;
        }
        if (info.HasBid)
        {
            _entityBid = (EnumBID)info.Bid;
        }
        if (info.HasCharName)
        {
            _entityName = info.CharName;
        }
        if (info.HasPos)
        {
            _position = info.Pos.ToVector3();
            _serverPosition = _position;
        }
        if (info.HasDirection)
        {
            SetForward(info.Direction.ToVector3());
        }
        // The attribute object is made by the first message carrying any attributes, and later
        // messages update it in place; Initial receives this entity before any values are set.
        if (info.charAttrCount > 0 || info.pbAttrCount > 0)
        {
            if (_entityAttribute == null)
            {
                _entityAttribute = new AttributeData();
                _entityAttribute.Initial(this);
            }
            _entityAttribute.SetAttributeValue(info.charAttrList, info.pbAttrList);
        }
    }

    public virtual void BuildEntity()
    {
    }

    public virtual void BuildEntityEnd(PacketDistributed info)
    {
    }

    public virtual void OnUpdate(float deltaTime)
    {
    }

    public virtual void Release()
    {
    }

    /// <summary>
    /// An attribute changed from lastValue to curValue.
    /// </summary>
    public virtual void AttributeChange(int key, long curValue, long lastValue)
    {
    }

    public virtual void ForceMoveTo(Vector3 pos)
    {
        _position = pos;
        _serverPosition = pos;
    }

    public virtual void SetForward(Vector3 dir)
    {
        // Flattens the facing to the ground plane. For example, (3,4,4) becomes (0.6,0,0.8), while
        // (0,5,0) flattens to zero and the old facing is kept.
        dir.y = 0f;
        if (dir.sqrMagnitude > 0f)
        {
            _forward = dir.normalized;
        }
    }

    protected virtual int GetLevel()
    {
        return 0;
    }

    /// <summary>
    /// IsDeath is set before PlayDead, so the hook already sees the entity as dead.
    /// </summary>
    public void OnDeath(long killerId)
    {
        IsDeath = true;
        PlayDead(killerId);
    }

    public void OnReborn(int type)
    {
        IsDeath = false;
        PlayReborn(type);
    }

    protected virtual void PlayDead(long killerId)
    {
    }

    protected virtual void PlayReborn(int type)
    {
    }
}
