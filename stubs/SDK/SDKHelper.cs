// Stand-in for the platform SDK's data reporting (the game tells the platform about the
// player's progress); there is no platform here, so the reports go nowhere.
public class SDKHelper
{
    /// <summary>
    /// Reports that the player levelled up.
    /// </summary>
    public void LevelUpSendData()
    {
    }
}
