using com.mile.common.message;

/// <summary>
/// A player character: the user's own (UserEntity) or another player seen in the scene.
/// </summary>
public class PlayerEntity : CharacterEntity
{
    public EnumCharacterProfession profession;

    public override EEntityType GetEntityType()
    {
        return EEntityType.Player;
    }

    /// <summary>
    /// The model of the character's profession (ProfessionChoice "lowModel").
    /// </summary>
    public override string GetModelPath()
    {
        ProfessionChoicePrototype choice = Singleton<PrototypeManager>.Instance.GetPrototype<ProfessionChoicePrototype>((int)profession);
        return choice == null ? string.Empty : choice.lowModel;
    }

    /// <summary>
    /// A player's row (Sid) is its profession, in the ProfessionChoice table.
    /// </summary>
    public override void RefreshEntity(PacketDistributed data)
    {
        base.RefreshEntity(data);
        PBCharacterInfo info = data as PBCharacterInfo;
        if (info != null && info.HasSid)
        {
            profession = (EnumCharacterProfession)info.Sid;
        }
    }

    /// <summary>
    /// Makes the model of the profession, anew when the profession changed.
    /// </summary>
    public override void BuildEntityEnd(PacketDistributed info)
    {
        base.BuildEntityEnd(info);
        if (_characterInstance != null && _characterInstance.path != GetModelPath())
        {
            _characterInstance.Release();
            _characterInstance = null;
        }
        if (_characterInstance == null)
        {
            _characterInstance = Singleton<ActorManager>.Instance.GetCharacterInstance(GetModelPath(), this, 0);
            _characterInstance.Create(GetModelPath(), LoadInstanceComplete, true, 1);
        }
    }

    /// <summary>
    /// The attribute's value, as the server sends them; 0 when it was never set.
    /// </summary>
    public int GetIntAttribute(EnumAttributeType type)
    {
        return _entityAttribute == null ? 0 : _entityAttribute.GetIntValue(type);
    }

    /// <summary>
    /// Keeps the attribute's value, replacing the one before.
    /// </summary>
    public void SetIntAttribute(EnumAttributeType type, int value)
    {
        if (_entityAttribute == null)
        {
            _entityAttribute = new AttributeData();
            _entityAttribute.Initial(this);
        }
        CharacterAttr attr = new CharacterAttr();
        attr.Key = (int)type;
        attr.Value = value;
        _entityAttribute.SetAttributeValue(new[] { attr }, null);
    }

    /// <summary>
    /// What the player wears, as the server last said (fashion, wings ...); null before.
    /// </summary>
    public ChangeEquipInfo EquipInfo { get; private set; }

    /// <summary>
    /// The player put on other equipment.
    /// </summary>
    public void ChangeEquip(ChangeEquipInfo info, bool force)
    {
        EquipInfo = info;
    }

    /// <summary>
    /// The attributes as the screens read them (GetIntValue): the same values as GetIntAttribute.
    /// </summary>
    public PlayerEntity EntityAttribute
    {
        get { return this; }
    }

    public int GetIntValue(EnumAttributeType type)
    {
        return GetIntAttribute(type);
    }
}
