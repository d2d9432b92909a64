/// <summary>
/// Recovery kinds are numbered from 1, so the default value 0 matches no member.
/// </summary>
public enum EnumRecoveryType
{
    Normal = 1,
    Perfect = 2,
    EasyNormal = 3,
    EasyPrefect = 4,
}
