/// <summary>
/// The player's settings of the client.
/// </summary>
public class SystemSettingManager : Singleton<SystemSettingManager>
{
    /// <summary>
    /// How many attached effects may show at once on other entities.
    /// </summary>
    public int ParticleLevel = 30;
}
