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
    /// Casts the skill in the given slot at the current target.
    /// </summary>
    public void CastSkill(int index)
    {
    }

    protected override void PlayDead(long killerId)
    {
        base.PlayDead(killerId);
        UserActionListener.ListenDeath(this);
    }
}
