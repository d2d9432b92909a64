using UnityEngine;

/// <summary>
/// One online reward on the dial: the minutes it needs, its reward cell, and the "got" mark.
/// </summary>
public class GiftOnlineItem : MonoBehaviour
{
    private OnlineRewardPrototype m_Reward;

    public void SetContent(OnlineRewardPrototype reward)
    {
        m_Reward = reward;
        ObjectCommon.GetChildUILabel(gameObject, "labTime").text = reward.time + LangStringDefine.GetString(LangStringDefine.Minute);
        foreach (GameReward item in GameReward.ConvertRewards(reward.reward))
        {
            UIItemFreshUtility.FreshUIPackNormalItem(ObjectCommon.GetChildComponent<UIItemNormalScr>(gameObject, "item"), item.Type, item.ID, item.Count);
            break;
        }
        Refresh();
    }

    public void Refresh()
    {
        if (m_Reward != null)
        {
            ObjectCommon.GetChild(gameObject, "sprGot").SetActive(Singleton<GiftManager>.Instance.IsOnlineGot(m_Reward.PrototypeId));
        }
    }
}
