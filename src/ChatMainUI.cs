using UnityEngine;

/// <summary>
/// The main screen's chat box. Its templates give chat lines the size of a channel icon and the
/// atlas of the emoji.
/// </summary>
public class ChatMainUI : MonoBehaviour
{
    public static ChatMainUI Instance;

    public UISprite SpTemplateChannel;
    public UISprite SpTemplateIcon;

    private void Awake()
    {
        Instance = this;
    }

    private void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }
}
