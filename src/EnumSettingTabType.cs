/// <summary>
/// Setting tab kinds coded 0 and 1; the default value selects SystemSetting.
/// </summary>
public enum EnumSettingTabType
{
    SystemSetting = 0,
    HangUp = 1,
}
