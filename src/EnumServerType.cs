/// <summary>
/// Server targets keyed by integer code: test and local targets are negative, release targets
/// positive.
/// </summary>
public enum EnumServerType
{
    Test_CompanyInternet = -101,
    Test_CompanyInternal = -100,
    Test_TelvaLix = -99,
    Test_SyleMex = -98,
    Test_ObvoRa = -97,
    Test_RenriDor = -96,
    Test_BelriVik = -95,
    Test_CeHua = -70,

    LocalHost = -60,
    Release = 1,
    Review = 4,
    braririx = 3,
    AndroidRelease = 2,
    iOSRelease = 5,
    HKRelease = 6,
    ENRelease = 7,
    /// <summary>
    /// None is 8, not 0, so a default-initialized value matches no member.
    /// </summary>
    None = 8,
}
