/*
 * Shows a chat bubble over the character whose id is parameter 4. The text is looked up from the
 * id in parameter 5, and parameter 6 is passed as the bubble's delay. The step completes right
 * after the bubble is created, or after a missing character is logged.
 */
using UnityEngine;

/// <summary>
/// npc冒泡说话
/// </summary>
public class DungeonSignalNPCTalkAffect : DungeonSignalAffectHandle
{
    public int npcId;
    public int textId;
    public int delay;

    public override void SetParams(params object[] signalParams)
    {
        base.SetParams(signalParams);
        if (ParseParam() == false)
        {
            isFree = true;
        }
        m_Action = this.CreateBubble;
    }

    public override bool ParseParam()
    {
        if (base.ParseParam() == false)
        {
            return false;
        }

        int.TryParse(GetParam<string>(4), out npcId);
        int.TryParse(GetParam<string>(5), out textId);
        int.TryParse(GetParam<string>(6), out delay);
        return true;
    }

    public void CreateBubble()
    {
        GameLog.LogCtrl.Debug("DungeonSignal Action:NPC冒泡说话！npcId:" + npcId
            + " textId = " + textId + " delay = " + delay);
        CharacterEntity npc = EntityManager.Instance.GetEntity<CharacterEntity>(npcId);
        if (npc != null)
        {
            string desc = LangStringDefine.GetString(textId);
            // A delay of 0, from a missing or unparsable parameter, becomes 5. The value is
            // written back to the field, so any later call on this handle also uses 5.
            if (delay == 0)
            {
                delay = 5;
            }

            ChatModule module = ModuleManager.Instance.GetModule<ChatModule>();
            module.CreateNpcBubble(npc, desc, delay);
        }
        else
        {
            // A missing character is only logged, and the step still completes below.
            GameLog.LogCtrl.Debug( "找不到ID：" + npcId + " 的怪物！！！");
        }
        SetComplete();
    }
}
