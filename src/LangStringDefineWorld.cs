/// <summary>
/// Ids of the texts of the world: death, PK modes, drops, ownership of monsters.
/// </summary>
public static partial class LangStringDefine
{
    public const int KillTips = 9101;
    public const int PkModeCoolTime = 9102;
    public const int AttackMode_InFight_NotChange = 9103;
    public const int RunBusiness_Change_PkMode = 9104;
    public const int AttackMode_ChangeIdentity = 9105;
    public const int AttackMode_ChangePeace = 9106;
    public const int AttackMode_ChangeWargroup = 9107;
    public const int AttackMode_ChangePK = 9108;
    public const int Storage_ToPackage_Full = 9110;
    public const int Player_BeLong_Private = 9111;
    public const int Player_BeLong_Team = 9112;
}
