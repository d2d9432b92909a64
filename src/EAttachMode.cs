/// <summary>
/// What an attached effect follows (Particel "attchMode").
/// </summary>
public enum EAttachMode
{
    None = 0,
    Follow = 1,
    MainWeapon = 2,
    MinorWeapon = 3,
    LeftWing = 4,
    rightWing = 5,
}
