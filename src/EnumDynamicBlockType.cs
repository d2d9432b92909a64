/// <summary>
/// Shape of the ground an NPC blocks (Npc "blockType").
/// </summary>
public enum EnumDynamicBlockType
{
    None = 0,
    Rect = 1,
    Circle = 2,
}
