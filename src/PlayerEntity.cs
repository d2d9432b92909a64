using System.Collections.Generic;

/// <summary>
/// A player character: the user's own (UserEntity) or another player seen in the scene.
/// </summary>
public class PlayerEntity
{
    /// <summary>
    /// Integer attributes by type, as the server sends them; a type never set reads 0.
    /// </summary>
    private readonly Dictionary<EnumAttributeType, int> m_IntAttributes = new Dictionary<EnumAttributeType, int>();

    /// <summary>
    /// Name shown over the character.
    /// </summary>
    public string entityName;

    public EnumCharacterProfession profession;

    /// <summary>
    /// The attribute's value; 0 when it was never set.
    /// </summary>
    public int GetIntAttribute(EnumAttributeType type)
    {
        int value;
        m_IntAttributes.TryGetValue(type, out value);
        return value;
    }

    /// <summary>
    /// Keeps the attribute's value, replacing the one before.
    /// </summary>
    public void SetIntAttribute(EnumAttributeType type, int value)
    {
        m_IntAttributes[type] = value;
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
