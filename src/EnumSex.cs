/// <summary>
/// 性别
/// </summary>
public enum EnumSex
{
    /// <summary>
    /// Male is zero and therefore the default for an unset value.
    /// </summary>
    Male = 0,
    Female = 1,
}
