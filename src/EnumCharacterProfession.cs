/// <summary>
/// A character's profession, numbered as the server numbers it (the values of EnumProfession);
/// EnumCharacterProfessionInvalid (0) in a table means any profession.
/// </summary>
public enum EnumCharacterProfession
{
    EnumCharacterProfessionInvalid = 0,
}
