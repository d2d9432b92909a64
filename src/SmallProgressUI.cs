/// <summary>
/// The small progress bar (SmallProgressManager): its text, and the bar ("bar") growing from
/// nothing to its full width over the seconds the action takes. Its parameters: the text id and
/// the seconds.
/// </summary>
public class SmallProgressUI : BaseUI
{
    private UISprite m_Bar;
    private int m_FullWidth;
    private float m_Seconds;
    private float m_Passed;

    protected override void SetUI(params object[] uiParams)
    {
        ObjectCommon.GetChildUILabel(gameObject, "text").text = LangStringDefine.GetString((int)uiParams[0]);
        m_Seconds = (float)uiParams[1];
        m_Bar = ObjectCommon.GetChildComponent<UISprite>(gameObject, "bar");
        m_FullWidth = m_Bar.width;
        OnUpdate(0f);
    }

    protected override void OnUpdate(float deltaTime)
    {
        m_Passed += deltaTime;
        float part = m_Seconds > 0f ? System.Math.Min(m_Passed / m_Seconds, 1f) : 1f;
        m_Bar.width = (int)(m_FullWidth * part);
    }
}
