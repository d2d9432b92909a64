using com.mile.common.message;
using UnityEngine;

/// <summary>
/// An entity with a model: it loads its character instance through ActorManager, keeps the model
/// at its place and facing, moves as the server says, dies and revives, and carries attached
/// effects on its bones.
/// </summary>
public class CharacterEntity : BaseEntity
{
    /// <summary>
    /// Units a second an entity moves between the server's move and stop messages.
    /// </summary>
    public const float MoveSpeed = 5f;

    protected CharacterInstance _characterInstance;
    public float entityRadius;
    public bool CanSelect;
    public EntityHeadInfo uiHeadInfo;
    public bool IsMoving { get; private set; }
    public EntityLogicStateType LogicState { get; private set; }

    private float _scaleModel = 1f;

    public CharacterInstance characterInstance
    {
        get { return _characterInstance; }
    }

    /// <summary>
    /// Scale of the model, applied when it is loaded.
    /// </summary>
    public float SacleModel
    {
        get { return _scaleModel; }
        set
        {
            _scaleModel = value;
            if (_characterInstance != null)
            {
                _characterInstance.transform.localScale = Vector3.one * value;
            }
        }
    }

    public virtual string GetModelPath()
    {
        return string.Empty;
    }

    /// <summary>
    /// The model is in place: it takes the entity's place, facing and scale.
    /// </summary>
    protected virtual void LoadInstanceComplete()
    {
        if (_characterInstance == null)
        {
            return;
        }
        _characterInstance.transform.localScale = Vector3.one * _scaleModel;
        SyncModel();
        ChangeLayer();
    }

    public virtual void ChangeLayer()
    {
    }

    public virtual void ActiveCharacterInstance(bool active)
    {
        if (_characterInstance != null)
        {
            _characterInstance.gameObject.SetActive(active);
        }
    }

    public virtual void RefreshMissionState()
    {
    }

    public void RefreshHeadInfo(EnumHeadType type)
    {
        if (uiHeadInfo != null)
        {
            uiHeadInfo.Refresh();
        }
    }

    /// <summary>
    /// The acting levels of the model's animations.
    /// </summary>
    public void InitActStateList(int actLevel)
    {
    }

    public void EnterState(EntityLogicStateType state, bool force)
    {
        LogicState = state;
    }

    public void EnterState(EntityLogicStateType state, bool force, object param)
    {
        EnterState(state, force);
    }

    public void EnterMoveState(bool force, object param)
    {
        EnterState(EntityLogicStateType.Move, force);
    }

    /// <summary>
    /// Gives the entity path-finding for walks by AIController.DoMove; with no map grid here the
    /// walk goes straight.
    /// </summary>
    public void AttachAStarComponent()
    {
    }

    public void StopAudio()
    {
    }

    /// <summary>
    /// Hangs t on the model's bone with the offset (under the model itself when it has no such
    /// bone).
    /// </summary>
    public void Attach(Transform t, EAttachMode mode, EStickBone bone, Vector3 offset, EAttachType type)
    {
        if (t == null || _characterInstance == null)
        {
            return;
        }
        Transform parent = _characterInstance.GetBone(bone);
        if (t.parent != parent)
        {
            t.parent = parent;
        }
        t.localPosition = offset;
    }

    public void SeverNotifyStartMove(Vector3 pos, Vector3 dir)
    {
        ForceMoveTo(pos);
        SetForward(dir);
        IsMoving = true;
    }

    public void ServerNotifyStopMove(Vector3 pos, Vector3 dir)
    {
        IsMoving = false;
        ForceMoveTo(pos);
        SetForward(dir);
    }

    public void ServerSetForward(Vector3 dir)
    {
        SetForward(dir);
        SyncModel();
    }

    public override void ForceMoveTo(Vector3 pos)
    {
        base.ForceMoveTo(pos);
        SyncModel();
    }

    public override void OnUpdate(float deltaTime)
    {
        OnUpdatePosition(deltaTime);
    }

    /// <summary>
    /// A moving entity goes on along its facing.
    /// </summary>
    protected virtual void OnUpdatePosition(float deltaTime)
    {
        if (IsMoving && !IsDeath)
        {
            _position += _forward * (MoveSpeed * deltaTime);
            SyncModel();
        }
    }

    protected override void PlayDead(long killerId)
    {
        IsMoving = false;
        EnterState(EntityLogicStateType.Dead, true);
    }

    protected override void PlayReborn(int type)
    {
        EnterState(EntityLogicStateType.Idle, true);
    }

    /// <summary>
    /// Removes the model and the effects on the entity.
    /// </summary>
    public override void Release()
    {
        Singleton<ParticelAttachManager>.Instance.DestoryAttachedFxByEntityId(entityId);
        if (_characterInstance != null)
        {
            _characterInstance.Release();
            _characterInstance = null;
        }
    }

    private void SyncModel()
    {
        if (_characterInstance != null)
        {
            _characterInstance.transform.position = _position;
            _characterInstance.transform.forward = _forward;
        }
    }
}

/// <summary>
/// What an entity is doing, as its model shows it.
/// </summary>
public enum EntityLogicStateType
{
    Idle,
    Dead,
    Move,
}

/// <summary>
/// The line of the head bar over an entity that a change concerns.
/// </summary>
public enum EnumHeadType
{
    Name,
    MasterName,
}

/// <summary>
/// The head bar over an entity (name, owner); the HUD that draws it shows, hides and refreshes it.
/// </summary>
public class EntityHeadInfo
{
    public bool Visible { get; private set; }

    public void Show(CharacterEntity entity)
    {
        Visible = true;
    }

    public void Hide()
    {
        Visible = false;
    }

    public void Refresh()
    {
    }
}
