/*
 * Builds chat lines from the ChatItem and ChatMainItem prefabs inside a ChatMainUI instance and
 * checks their labels, sprites, piece positions and click results. Message makes a team-channel
 * message with text, emoji, item and team pieces; Line instantiates a prefab under the chat box,
 * fills it with InitData at a width of 300 and steps a frame before the asserts. Clicks are sent
 * with UICamera.Notify, and their effects are read from the server output or from the panel they
 * open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.mile.common.message;
using UnityEngine;
using Xunit;

/// <summary>
/// Chat lines: a message's pieces laid out with the sender's name, level, title and channel icon;
/// the links and the sender's name clickable.
/// </summary>
public class ChatTests : ScreenTest
{
    /// <summary>
    /// Hidden UILabel of font size 20, handed to every line's InitData.
    /// </summary>
    private readonly UILabel m_Template;
    /// <summary>
    /// Parent of every line a test makes; destroying it in Dispose takes those lines with it.
    /// </summary>
    private readonly GameObject m_ChatBox;

    public ChatTests()
    {
        m_ChatBox = NGUITools.AddChild(UIControlCenter.UIParent, UIUtility.LoadUIControl("ChatMainUI"));
        m_Template = new GameObject("template").AddComponent<UILabel>();
        m_Template.fontSize = 20;
        m_Template.gameObject.SetActive(false);
    }

    public override void Dispose()
    {
        UnityEngine.Object.Destroy(m_ChatBox);
        UnityEngine.Object.Destroy(m_Template.gameObject);
        base.Dispose();
    }

    private static ChatMessage Message(long from)
    {
        ChatMessage message = new ChatMessage();
        message.Channel = EnumChatChannel.MakeTeam;
        message.From = from;
        message.Name = "other";
        message.Level = 12;
        // The icon, item and team pieces carry the sender's id as their second value; the team
        // piece's 500 is the team id its click sends.
        message.ContentQueue = new List<ChatData>
        {
            new ChatData(EnumChatData.String, "hello world"),
            new ChatData(EnumChatData.Icon, from.ToString(), "", "1"),
            new ChatData(EnumChatData.Item, from.ToString(), "", "神剑", "3", "42"),
            new ChatData(EnumChatData.Team, from.ToString(), "", "来组队", "500"),
        };
        return message;
    }

    private ChatItem Line(string view, ChatMessage message)
    {
        ChatItem item = NGUITools.AddChild(m_ChatBox, UIUtility.LoadUIControl(view)).GetComponent<ChatItem>();
        item.InitData(message, 300, m_Template);
        // One frame lets the line lay out its pieces before their positions are read.
        Frames.Step();
        return item;
    }

    [Fact]
    public void LineLaysOutPiecesUnderItsTitleAndLinksApply()
    {
        ChatMessage message = Message(Other);
        // Title 2 selects the title_02 texture.
        message.Touxian = 2;
        ChatItem item = Line("ChatItem", message);
        Assert.Equal("other", item.LblName.text);
        Assert.Equal("12", item.LblLevel.text);
        Assert.Equal("chat_channel_team", item.Icon.mainTexture.name);
        Assert.Equal("title_02", item.SpTouxian.mainTexture.name);

        Transform content = item.Content.transform;
        Assert.Equal("[6EC8FF]hello world[-]", content.Find("string").GetComponent<UILabel>().text);
        Assert.Equal("emoji_01", content.Find("icon").GetComponent<UISprite>().spriteName);
        Assert.Equal("[" + SystemPrototype.GetColorStringByQuality(3) + "][神剑][-]", content.Find("item").GetComponent<UILabel>().text);
        Assert.Equal("[来组队]", content.Find("team").GetComponent<UILabel>().text);
        // One line, left to right: each piece centred after the one before (text 110 wide, emoji
        // 30, item 60, team 80).
        Assert.Equal(new[] { 55f, 125f, 170f, 240f }, new[] { "string", "icon", "item", "team" }
            .Select(n => content.Find(n).localPosition.x));

        UICamera.Notify(content.Find("team").gameObject, "OnClick", null);
        // Clicking the team piece asks to join team 500, naming the sender as target.
        Received("CGJoinAskList {TeamId=500, TargetPlayerId=" + Other + "}");
    }

    [Fact]
    public void NameOpensTheSendersActionsButNotOnesOwn()
    {
        ChatItem own = Line("ChatMainItem", Message(User));
        Assert.NotNull(own.Content.transform.Find("titleIcon"));
        // Clicking one's own name only logs; no action panel opens.
        UICamera.Notify(own.Content.transform.Find("name").gameObject, "OnClick", null);
        Frames.Step();
        Assert.True(m_Frames.Logged("点击了自己或者系统消息"));
        Assert.Null(UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_FriendOperateTipUI));

        ChatItem other = Line("ChatMainItem", Message(Other));
        // Another sender's name is shown bracketed and coloured.
        Assert.Equal("[F4C883][other][-]", other.Content.transform.Find("name").GetComponent<UILabel>().text);
        UICamera.Notify(other.Content.transform.Find("name").gameObject, "OnClick", null);
        Frames.Step();
        // The action panel's friend is built from the message's From, Name and Level.
        FriendInfo friend = UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_FriendOperateTipUI).GetComponent<FriendOperateTipUI>().Friend;
        Assert.Equal(Other, friend.PlayerID);
        Assert.Equal("other", friend.Name);
        Assert.Equal(12, friend.Level);
    }
}
