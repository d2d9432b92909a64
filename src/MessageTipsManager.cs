using UnityEngine;

/// <summary>
/// Shows the player a short message from the Message table, by id: a label over the screens
/// that goes away after a few seconds.
/// </summary>
public class MessageTipsManager : Singleton<MessageTipsManager>
{
    public const float ShowSeconds = 2f;

    public void ShowMessage(int id, params object[] args)
    {
        string text = LangStringDefine.GetString(id, args);
        GameLog.LogCtrl.Info("tips: " + text);
        GameObject tips = new GameObject("MessageTips");
        if (UIControlCenter.UIParent != null)
        {
            tips.transform.SetParent(UIControlCenter.UIParent.transform);
        }
        UILabel label = tips.AddComponent<UILabel>();
        label.text = text;
        label.depth = UIPanelManager.TopDepth;
        Object.Destroy(tips, ShowSeconds);
    }
}
