/// <summary>
/// The kind of a dungeon event action (the "type" of a DungeonEventFunc row). Each names its
/// handler class: DungeonSignal + name + Affect.
/// </summary>
public enum DungeonSignalAffectType
{
    NPCTalk = 1,
    OpenDoor = 2,
    NPCDoAction = 3,
    NPCMove = 4,
    PlayCutScene = 5,
    NPCSound = 6,
    PlayEffectOnHangPoint = 7,
    PlayEffectOnPosition = 8,
    PlayerWalk = 9,
    PlayerNavmeshWalkable = 10,
    SequenceFrame = 11,
}
