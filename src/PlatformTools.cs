/// <summary>
/// The platform's sign-in SDK as the game uses it: Login signs the player in and then the game
/// goes to the Login state with the account.
/// </summary>
public class PlatformTools
{
    private readonly SignInSdk m_Sdk = new SignInSdk();
    private readonly PaySdk m_PaySdk = new PaySdk();

    public void Login(string param)
    {
        m_Sdk.Login(param, OnLogin);
    }

    private void OnLogin(bool success, long accountId, string accountName)
    {
        if (!success)
        {
            GameLog.LogCtrl.Error("platform sign-in failed");
            return;
        }
        GameLog.LogCtrl.Info("signed in as " + accountName + " (" + accountId + ")");
        ModuleManager.Instance.GetModule<LoginModule>().AccountId = accountId;
        Singleton<GameStateManager>.Instance.SetActiveState(GameStateType.Login);
    }

    public void SetLanguage(EnumLanguageType language)
    {
        m_Sdk.SetLanguage(language.ToString());
    }

    /// <summary>
    /// Has the platform take the payment of an order; callback tells whether it was paid.
    /// </summary>
    public void Pay(string orderId, int price, string productName, System.Action<bool> callback)
    {
        m_PaySdk.Pay(orderId, price, productName, callback);
    }
}
