/*
 * SetContent fills one row from a LevelGiftPrototype: it rebuilds the reward cells from the gift's
 * reward text and then calls Refresh. Refresh decides between the got mark, the claim button and
 * the limit label, using GiftManager and the user's level. Refresh can be called again on its own.
 * Clicking the button sends the claim through GiftOnlineModule.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One level gift row: its level, the reward cells, and a claim button while the player has the
/// level and has not got the gift, the "got" mark after.
/// </summary>
public class GiftLevelItem : MonoBehaviour
{
    private LevelGiftPrototype m_Gift;

    private void Awake()
    {
        // The handler is set once and reads m_Gift when clicked, so it claims the gift most
        // recently passed to SetContent.
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btnGet"), EnumButtonEvent.OnClick, OnGetClick);
    }

    public void SetContent(LevelGiftPrototype gift, GameObject prefabReward)
    {
        m_Gift = gift;
        ObjectCommon.GetChildUILabel(gameObject, "labLevel").text = LangStringDefine.GetString(LangStringDefine.MarketStall_Level, gift.level);
        Transform grid = ObjectCommon.GetChild(gameObject, "rewards").transform;
        // Old cells are destroyed first, so reusing the row does not stack a second set of
        // rewards.
        NGUITools.DestroyChildren(grid);
        // When the profession filter returns null, the text is read with
        // GameReward.ConvertRewards, which keeps rewards for every profession.
        foreach (GameReward reward in PreferenceManager.ConvertRewardForProfession(gift.reward) ?? GameReward.ConvertRewards(gift.reward))
        {
            UIItemNormalScr cell = NGUITools.AddChild(grid.gameObject, prefabReward).GetComponent<UIItemNormalScr>();
            UIItemFreshUtility.FreshUIPackNormalItem(cell, reward.Type, reward.ID, reward.Count);
        }
        Refresh();
    }

    public void Refresh()
    {
        if (m_Gift == null)
        {
            return;
        }
        UserEntity user = Singleton<EntityManager>.Instance.User;
        bool got = Singleton<GiftManager>.Instance.IsLevelGot(m_Gift.PrototypeId);
        // With no user, the level counts as not reached.
        bool reached = user != null && user.level >= m_Gift.level;
        ObjectCommon.GetChild(gameObject, "sprGot").SetActive(got);
        // Exactly one of the three shows. Got shows only sprGot. Not got but reached shows btnGet.
        // Otherwise labLimit shows: a level 30 gift with the user at level 25 shows only labLimit.
        ObjectCommon.GetChild(gameObject, "btnGet").SetActive(!got && reached);
        ObjectCommon.GetChild(gameObject, "labLimit").SetActive(!got && !reached);
    }

    private void OnGetClick(ButtonScript obj, object args, object param1, object param2)
    {
        GiftOnlineModule.SendGetLevelGift(m_Gift.PrototypeId);
    }
}
