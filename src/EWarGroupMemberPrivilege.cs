/// <summary>
/// What a war-group position allows; the Power table lists each position's privileges by these
/// values.
/// </summary>
public enum EWarGroupMemberPrivilege
{
    Privilege_KickOutMember = 1,
    Privilege_SetPosition = 2,
}
