/// <summary>
/// Declares a CharacterEntity subtype with no members of its own, so all behaviour comes from
/// CharacterEntity.
/// </summary>
public class MonsterEntity : CharacterEntity
{
}
