/// <summary>
/// Shows the player a short message from the Message table, by id.
/// </summary>
public class MessageTipsManager : Singleton<MessageTipsManager>
{
    public void ShowMessage(int id, params object[] args)
    {
        GameLog.LogCtrl.Info("tips: " + LangStringDefine.GetString(id, args));
    }
}
