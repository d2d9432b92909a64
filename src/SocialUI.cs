/// <summary>
/// The social screen, opened on a tab (EnumSystemOpen, its parameter). On the mentor tab it shows
/// the user's place and the counterparts, online over all ("novitiate/count").
/// </summary>
public class SocialUI : BaseUI
{
    public EnumSystemOpen CurrentTab { get; private set; }

    protected override void SetUI(params object[] uiParams)
    {
        CurrentTab = uiParams != null && uiParams.Length > 0 ? (EnumSystemOpen)(int)uiParams[0] : EnumSystemOpen.None;
        UILabel count = ObjectCommon.GetChildUILabel(gameObject, "novitiate/count");
        count.text = string.Empty;
        if (CurrentTab != EnumSystemOpen.Social_Novitiate)
        {
            return;
        }
        EnumNovitiateLevelType type = Singleton<NovitiateManager>.Instance.GetCurrentType();
        if (type == EnumNovitiateLevelType.None)
        {
            return;
        }
        int onLine;
        System.Collections.Generic.List<com.mile.common.message.NovitiateInfo> datas = Singleton<NovitiateManager>.Instance.GetDatas(type, out onLine);
        int sum = datas == null ? 0 : datas.FindAll(d => d != null).Count;
        count.text = NovitiateManager.GetStringCount(type, sum, onLine);
    }
}
