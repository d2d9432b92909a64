using com.mile.common.message;

/// <summary>
/// A player character: the user's own (UserEntity) or another player seen in the scene.
/// </summary>
public class PlayerEntity : CharacterEntity
{
    public EnumCharacterProfession profession;

    /// <summary>
    /// The character's row (Sid) in the ProfessionChoice table: its model and profession.
    /// </summary>
    private int m_ProfessionRow;

    /// <summary>
    /// What the model wears: the fashion and wings rows shown (0 none).
    /// </summary>
    public int ShownExteriorId { get; private set; }
    public int ShownWingsId { get; private set; }

    public override EEntityType GetEntityType()
    {
        return EEntityType.Player;
    }

    /// <summary>
    /// The model of the character's profession (ProfessionChoice "lowModel").
    /// </summary>
    public override string GetModelPath()
    {
        ProfessionChoicePrototype choice = Singleton<PrototypeManager>.Instance.GetPrototype<ProfessionChoicePrototype>(m_ProfessionRow);
        return choice == null ? string.Empty : choice.lowModel;
    }

    /// <summary>
    /// A player's row (Sid) is in the ProfessionChoice table, which gives its profession; what it
    /// wears is put on.
    /// </summary>
    public override void RefreshEntity(PacketDistributed data)
    {
        base.RefreshEntity(data);
        PBCharacterInfo info = data as PBCharacterInfo;
        if (info != null && info.HasSid)
        {
            m_ProfessionRow = info.Sid;
            ProfessionChoicePrototype choice = Singleton<PrototypeManager>.Instance.GetPrototype<ProfessionChoicePrototype>(m_ProfessionRow);
            profession = choice == null ? EnumCharacterProfession.EnumCharacterProfessionInvalid : (EnumCharacterProfession)choice.profession;
        }
        if (info != null && info.HasChangeEquipInfo)
        {
            ChangeEquip(info.ChangeEquipInfo, true);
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
    /// The player put on other equipment: its wings and fashion are shown.
    /// </summary>
    public void ChangeEquip(ChangeEquipInfo info, bool force)
    {
        EquipInfo = info;
        EquipHangingObjs(info.Wing, null);
        ChangeExterior(info.FashionClothes, null);
    }

    /// <summary>
    /// Hangs the wings on the model.
    /// </summary>
    public void EquipHangingObjs(int id, System.Action onDone)
    {
        ShownWingsId = id;
        onDone?.Invoke();
    }

    /// <summary>
    /// Dresses the model in the fashion.
    /// </summary>
    public void ChangeExterior(int id, System.Action onDone)
    {
        ShownExteriorId = id;
        onDone?.Invoke();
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
