using UnityEngine;

/// <summary>
/// Shows the player a short message from the Message table, by id: a label over the screens
/// that goes away after a few seconds.
/// </summary>
public class MessageTipsManager : Singleton<MessageTipsManager>
{
    public const float ShowSeconds = 2f;

    private readonly System.Collections.Generic.HashSet<EnumMessageTipsChannel> m_Hidden = new System.Collections.Generic.HashSet<EnumMessageTipsChannel>();

    /// <summary>
    /// Turns a channel of tips on or off (a cutscene hides the middle ones while it plays).
    /// </summary>
    public void SetStatus(EnumMessageTipsChannel channel, bool show)
    {
        if (show)
        {
            m_Hidden.Remove(channel);
        }
        else
        {
            m_Hidden.Add(channel);
        }
    }

    public void ShowMessage(int id, params object[] args)
    {
        string text = LangStringDefine.GetString(id, args);
        GameLog.LogCtrl.Info("tips: " + text);
        if (m_Hidden.Contains(EnumMessageTipsChannel.Middle))
        {
            return;
        }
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

/// <summary>
/// Where on the screen a tip shows.
/// </summary>
public enum EnumMessageTipsChannel
{
    Middle,
}
