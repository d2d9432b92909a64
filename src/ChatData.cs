using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The chat channels; each value is the channel's row id in the ChatCommon table.
/// </summary>
public enum EnumChatChannel
{
    Private = 1,
    Gang = 2,
    MakeTeam = 3,
}

/// <summary>
/// What a chat message is: typed text or a voice clip.
/// </summary>
public enum EnumChatBodyType
{
    Text,
    Audio,
}

/// <summary>
/// The kinds of pieces of a chat message (ChatData), and of what a chat line lays out
/// (ChatContentData: the same kinds plus the sender's name, channel and VIP icons).
/// </summary>
public enum EnumChatData
{
    None,
    String,
    Icon,
    Animation,
    Item,
    Pet,
    Team,
    GangCreate,
    Translate,
    Audio,
    UI,
    ChannelIcon,
    Name,
    VIPIcon,
    NPCorMonsterName,
}

/// <summary>
/// One piece of a chat message and its fields. String: [text]; Icon/Animation: [sender, -, emoji
/// id]; Item/Pet: [sender, -, name, quality, link]; Team/GangCreate: [sender, -, text, link
/// (the team's id)]; UI: [sender, -, name]; Audio: [sender, -, "file id|seconds"]; "-" is a
/// field left empty.
/// </summary>
public class ChatData
{
    /// <summary>
    /// Separates the kind and the fields of a piece on the wire; no one types it.
    /// </summary>
    public const char Separator = '\u0001';

    public EnumChatData DataType;
    public List<string> DataArray;

    public ChatData(EnumChatData dataType, params string[] dataArray)
    {
        DataType = dataType;
        DataArray = new List<string>(dataArray);
    }

    /// <summary>
    /// The piece as CGSendChatMsg carries it: the kind's number, then the fields.
    /// </summary>
    public string Encode()
    {
        return ((int)DataType).ToString() + Separator + string.Join(Separator.ToString(), DataArray);
    }
}

/// <summary>
/// A chat message as a chat line shows it: the sender and the pieces.
/// </summary>
public class ChatMessage
{
    public EnumChatChannel Channel;
    public EnumChatBodyType BodyType;
    public List<ChatData> ContentQueue = new List<ChatData>();
    /// <summary>
    /// The sender's id; 0 or less for a system message.
    /// </summary>
    public long From;
    public string Name;
    public int Level;
    public int Job;
    public int Sex;
    public int VipLevel;
    /// <summary>
    /// The sender's honour title (HonorTitlePrototype id).
    /// </summary>
    public int Touxian;
    /// <summary>
    /// Sent through the speaker (horn), which has its own channel icon.
    /// </summary>
    public bool IsSpeaker;
}

/// <summary>
/// One laid-out element of a chat line: where it goes (its centre x, its y) and what it shows.
/// </summary>
public class ChatContentData
{
    public Vector2 Position;
    public EnumChatData DataType;
    public string Content;
    public List<string> ContentList;
}

/// <summary>
/// A voice clip of a chat message: the file's id and its length in seconds.
/// </summary>
public class ChatAudioContent
{
    public string FileID;
    public int Time;
}
