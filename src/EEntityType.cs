/// <summary>
/// What an entity of the scene is: the player's own character, another player, an NPC or
/// monster, a pet, a device or a drop.
/// </summary>
public enum EEntityType
{
    User,
    Player,
    Npc,
    Pet,
    Device,
    Drop,
}
