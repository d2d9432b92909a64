using UnityEngine;

/// <summary>
/// A voice clip in a chat line: shows its length; one's own clips are turned to face the other
/// way.
/// </summary>
public class ChatAudioItem : MonoBehaviour
{
    public UILabel LblTime;
    public ChatAudioContent Content { get; private set; }

    public void Init(ChatAudioContent content, bool isSelf)
    {
        Content = content;
        LblTime.text = content.Time + "\"";
        Vector3 scale = transform.localScale;
        scale.x = isSelf ? -Mathf.Abs(scale.x) : Mathf.Abs(scale.x);
        transform.localScale = scale;
    }
}
