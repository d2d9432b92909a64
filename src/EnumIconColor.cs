/// <summary>
/// How an icon is tinted: Normal draws it as it is, Gray draws it greyed (for what the player
/// cannot use or does not own).
/// </summary>
public enum EnumIconColor
{
    Normal = 0,
    Gray = 1,
}
