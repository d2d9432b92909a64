/// <summary>
/// The platform channel a build is published on.
/// </summary>
public enum EnumPlatFormType
{
    None,
    Android,
    IOS,
}
