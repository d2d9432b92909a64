using com.mile.common.message;

/// <summary>
/// The player's own character.
/// </summary>
public class UserEntity : PlayerEntity
{
    public int level;

    /// <summary>
    /// The player's war group; 0 without one.
    /// </summary>
    public long warGroupId;
    public int mountId;
    public bool isMount;
    public EnumSex sex;

    /// <summary>
    /// The transformation the server put the user in; 0 in the user's own form.
    /// </summary>
    public int svrTransformId;

    /// <summary>
    /// What the model wears: the transformation and mount rows shown (0 none).
    /// </summary>
    public int ShownTransformId { get; private set; }
    public int ShownMountId { get; private set; }

    /// <summary>
    /// Plays the user's skills; it keeps the positions of the skills under way.
    /// </summary>
    public SkillPlayer skillPlayer;

    public override EEntityType GetEntityType()
    {
        return EEntityType.User;
    }

    /// <summary>
    /// Whether the player's input moves the character; scripted walks turn it off.
    /// </summary>
    public bool ControllerOn { get; private set; } = true;

    public void SetControllerOnOff(bool on)
    {
        ControllerOn = on;
    }

    public void SetMount(int id)
    {
        mountId = id;
        isMount = id != 0;
    }

    /// <summary>
    /// Shows the user in the transformation (0 its own form); onDone runs when it is shown.
    /// </summary>
    public void ChangeTransform(int id, System.Action onDone)
    {
        ShownTransformId = id;
        onDone?.Invoke();
    }

    /// <summary>
    /// Shows the user on the mount (0 on foot).
    /// </summary>
    public void StartMount(int id, System.Action onDone)
    {
        ShownMountId = id;
        onDone?.Invoke();
    }

    public void ReleaseMount()
    {
        ShownMountId = 0;
    }

    /// <summary>
    /// Casts the skill in the given slot at the current target.
    /// </summary>
    public void CastSkill(int index)
    {
    }

    /// <summary>
    /// The war group the server names for the user.
    /// </summary>
    public override void RefreshEntity(PacketDistributed data)
    {
        base.RefreshEntity(data);
        PBCharacterInfo info = data as PBCharacterInfo;
        if (info != null && info.HasWarGroupUid)
        {
            warGroupId = info.WarGroupUid;
        }
    }

    /// <summary>
    /// The level follows its attribute; a change after the first value tells
    /// "player_attribute_level_change".
    /// </summary>
    public override void AttributeChange(int key, long curValue, long lastValue)
    {
        base.AttributeChange(key, curValue, lastValue);
        if (key == (int)EnumAttributeType.Level)
        {
            level = (int)curValue;
            if (lastValue >= 0)
            {
                Singleton<MessageController>.Instance.SendNotification("player_attribute_level_change", this, level);
            }
        }
    }

    protected override void PlayDead(long killerId)
    {
        base.PlayDead(killerId);
        UserActionListener.ListenDeath(this);
    }
}
