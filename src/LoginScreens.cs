/// <summary>
/// The role selection screen.
/// </summary>
public class SelectRoleUI : BaseUI
{
}

/// <summary>
/// The temporary sign-in screen; the role name typed there is kept in PlayerPrefs under key.
/// </summary>
public class LoginUITemp : BaseUI
{
    public const string key = "LoginUITemp_RoleName";
}
