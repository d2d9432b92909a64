using System.Collections.Generic;

/// <summary>
/// One reward or cost written in a table: Type is the EnumBID kind, ID the row (or attribute)
/// id, BindID its bound twin (both count towards what the player owns) and Count the amount.
/// </summary>
public class GameReward
{
    public int Type;
    public int ID;
    public int BindID;
    public int Count;

    /// <summary>
    /// Reads every reward of text, whatever profession it is for. See ConvertRewards(string, int)
    /// for the format.
    /// </summary>
    public static List<GameReward> ConvertRewards(string text)
    {
        return ConvertRewards(text, -1);
    }

    /// <summary>
    /// Reads the rewards of text that the profession gets. Rewards are separated by '|', the
    /// fields of one by ',':
    /// "type,id,count" (BindID is then id), "type,id,bindId,count", or
    /// "type,id,bindId,count,profession", given only to that profession (0 is any).
    /// E.g. "4000,10001,5|5000,31001,31001,1,1" is 5 of item 10001 and, for profession 1 only,
    /// equip 31001. A profession below 0 keeps every reward. A malformed reward is logged and
    /// skipped; empty text gives an empty list.
    /// </summary>
    public static List<GameReward> ConvertRewards(string text, int profession)
    {
        List<GameReward> rewards = new List<GameReward>();
        if (string.IsNullOrEmpty(text))
        {
            return rewards;
        }
        string[] entries = text.Split('|');
        for (int i = 0; i < entries.Length; i++)
        {
            if (entries[i].Trim().Length == 0)
            {
                continue;
            }
            int[] values = XmlUtil.ParseString<int>(entries[i], ',', '，');
            if (values == null || values.Length < 3 || values.Length > 5)
            {
                GameLog.LogCtrl.Error("GameReward Parse Error " + entries[i]);
                continue;
            }
            GameReward reward = new GameReward();
            reward.Type = values[0];
            reward.ID = values[1];
            if (values.Length == 3)
            {
                reward.BindID = reward.ID;
                reward.Count = values[2];
            }
            else
            {
                reward.BindID = values[2];
                reward.Count = values[3];
            }
            int rewardProfession = values.Length == 5 ? values[4] : 0;
            if (profession >= 0 && rewardProfession != 0 && rewardProfession != profession)
            {
                continue;
            }
            rewards.Add(reward);
        }
        return rewards;
    }
}
