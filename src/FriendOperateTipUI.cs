using com.mile.common.message;

/// <summary>
/// The actions offered on another player (Panel_FriendOperateTipUI), opened with the player's
/// FriendInfo; it shows the player's name.
/// </summary>
public class FriendOperateTipUI : BaseUI
{
    public FriendInfo Friend { get; private set; }

    protected override void SetUI(params object[] uiParams)
    {
        Friend = uiParams[0] as FriendInfo;
    }

    protected override void OnLoad()
    {
        ObjectCommon.GetChildComponent<UILabel>(gameObject, "name").text = Friend.Name;
        base.OnLoad();
    }
}
