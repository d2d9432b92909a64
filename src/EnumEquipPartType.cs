/// <summary>
/// Equipment slot (Equip "part").
/// </summary>
public enum EnumEquipPartType
{
    None = 0,
    Part_Weapon = 1,
    Part_Coat = 2,
}
