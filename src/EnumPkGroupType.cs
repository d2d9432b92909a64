/// <summary>
/// Group of an identity in the PkMode table ("group"); 0 is no group.
/// </summary>
public enum EnumPkGroupType
{
    /// <summary>
    /// Jailed players; their cells show the identity icon.
    /// </summary>
    Jail = 1,
}
