using UnityEngine;

/// <summary>
/// The update screen: shows what the update check is doing ("update_message" carries the text).
/// </summary>
public class UpdateUI : MonoBehaviour
{
    private UILabel m_Tips;

    private void Awake()
    {
        m_Tips = ObjectCommon.GetChildUILabel(gameObject, "tips");
        Singleton<MessageController>.Instance.AddNotification("update_message", OnUpdateMessage);
    }

    private void OnDestroy()
    {
        Singleton<MessageController>.Instance.RemoveNotification("update_message", OnUpdateMessage);
    }

    private void OnUpdateMessage(Notification notify)
    {
        m_Tips.text = notify.Content as string;
    }
}
