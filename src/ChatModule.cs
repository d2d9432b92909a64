using System.Collections.Generic;
using com.mile.common.message;
using UnityEngine;

/// <summary>
/// Chat: sending messages on a channel, the channels the user shields, and the voice clips
/// queued to play by themselves.
/// </summary>
public class ChatModule : BaseObject
{
    /// <summary>
    /// Channels whose text or voice the user does not want.
    /// </summary>
    public List<EnumChatChannel> ShieldTextChannel = new List<EnumChatChannel>();
    public List<EnumChatChannel> ShieldAudioChannel = new List<EnumChatChannel>();

    /// <summary>
    /// Voice clips play by themselves on a local network.
    /// </summary>
    public bool IsWifiAutoPlay = true;

    /// <summary>
    /// File ids of the voice clips waiting to play, first first.
    /// </summary>
    public readonly Queue<string> AutoPlayQueue = new Queue<string>();

    public void SendChatMessage(EnumChatChannel channel, List<ChatData> content)
    {
        CGSendChatMsg request = (CGSendChatMsg)PacketDistributed.CreatePacket(MessageID.CGSendChatMsg);
        request.Channel = (int)channel;
        foreach (ChatData data in content)
        {
            request.AddContent(data.Encode());
        }
        Singleton<NetManager>.Instance.Send(request);
    }

    /// <summary>
    /// A speech bubble with text over the NPC for some seconds.
    /// </summary>
    public void CreateNpcBubble(CharacterEntity npc, string text, int seconds)
    {
        if (npc == null)
        {
            return;
        }
        GameObject bubble = new GameObject("NpcBubble" + npc.entityId);
        if (UIControlCenter.UIParent != null)
        {
            bubble.transform.SetParent(UIControlCenter.UIParent.transform);
        }
        UILabel label = bubble.AddComponent<UILabel>();
        label.text = text;
        Object.Destroy(bubble, seconds);
    }

    public void AddAutoPlay(string fileId)
    {
        AutoPlayQueue.Enqueue(fileId);
    }

    /// <summary>
    /// The view of a voice clip in a chat line.
    /// </summary>
    public GameObject GetAudioObject()
    {
        return UIUtility.LoadUIControl("ChatAudioItem");
    }
}
