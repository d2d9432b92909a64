/// <summary>
/// Setting a war-group member's position, opened with the member's id; it shows the member's
/// name.
/// </summary>
public class WarGroupPosSettingPanel : BaseUI
{
    public long PlayerId { get; private set; }

    protected override void SetUI(params object[] uiParams)
    {
        PlayerId = (long)uiParams[0];
    }

    protected override void OnLoad()
    {
        com.mile.common.message.MemberData member = Singleton<WarGroupManager>.Instance.GetMemberData(PlayerId);
        ObjectCommon.GetChildComponent<UILabel>(gameObject, "name").text = member != null ? member.Name : string.Empty;
        base.OnLoad();
    }
}
