/*
 * Lays out one chat message as NGUI widgets, wrapping mixed text, emoji, item and pet links, team
 * and guild links, translation and UI links and voice clips into lines of a fixed pixel width.
 * InitData resets the layout state and calls calculateContent, which walks the message's content
 * queue once. It gives each piece an x position from the width left on the current line, and
 * newLine assigns y positions when a line is flushed into contentList. buildContent then creates
 * child objects from contentList under Content, and buildTitle fills the prefab's name, level,
 * channel, head and title widgets. Start later runs resetSize, which fits the collider and
 * background to the finished widgets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MelreBex.Common.Utility;
using UnityEngine;

public class ChatItem : MonoBehaviour
{

    [Header(@"频道")]
    public UITexture Icon;
    [Header(@"头像")]
    public UITexture SpHead;
    [Header(@"头衔")]
    public UITexture SpTouxian;
    [Header(@"名字")]
    public UILabel LblName;
    [Header(@"等级")]
    public UILabel LblLevel;
    [Header(@"VIP等级")]
    public UILabel LblVipLevel;
    [Header(@"VIP图标")]
    public GameObject GoVip;
    public UITable tbTitle;
    [Header(@"聊天正文父节点")]
    public GameObject Content;
    [Header(@"行间距")]
    public float HeightInterval;
    [Header(@"是否生成的名字可以点击")]
    public bool IsNameCanClick;
    [Header(@"是否使用已生成的频道和名字")]
    public bool IsUseTitle = true;
    [Header(@"是否生成频道")]
    public bool IsCreateChannelIcon = true;
    [Header(@"是否生成VIP图标")]
    public bool IsCreateVipIcon = false;
    [Header(@"正文的背景")]
    public UISprite ContentBackground;

    /// <summary>
    /// Emoji and animation size in pixels, set to 30 by 30 in InitData; it is used both for
    /// horizontal advance and for line-height calculations.
    /// </summary>
    private Vector2 picSize;
    /// <summary>
    /// Vertical trim, set to 2 in InitData, subtracted from the picture height when a line holds an
    /// emoji (28 with the default size).
    /// </summary>
    private float picHeightInterval;

    /// <summary>
    /// Passed through unchanged to FontUtility.SubString on every wrap call; InitData resets it to
    /// 1.
    /// </summary>
    private int subWidth = 1;
    /// <summary>
    /// Full usable line width in pixels from InitData; x positions are computed as totalWidth -
    /// surplusWidth, the amount already used on the line.
    /// </summary>
    private int totalWidth = 0;

    /// <summary>
    /// Label prefab whose font is used for every measurement and which is cloned for each text
    /// piece, so its fontSize also drives line heights.
    /// </summary>
    private UILabel template = null;

    private ChatMessage message;

    /// <summary>
    /// All laid-out pieces of every finished line; buildContent creates one child per entry.
    /// </summary>
    private List<ChatContentData> contentList;
    /// <summary>
    /// Pieces of the line still being filled; newLine gives them their y, moves them into
    /// contentList and clears this list.
    /// </summary>
    private List<ChatContentData> lineContent;

    /// <summary>
    /// Pixels left on the current line; each placed piece subtracts its width and newLine restores
    /// it to totalWidth.
    /// </summary>
    private int surplusWidth = 0;
    /// <summary>
    /// Out value from FontUtility.SubString, holding the width left after the first fragment;
    /// subLine copies it into surplusWidth, so a SubString call must come before each subLine.
    /// </summary>
    private int surplusWidthTemp = 0;

    /// <summary>
    /// 1-based index of the line being filled; it stays 1 for a single-line message, which
    /// buildContent uses to shrink the bubble.
    /// </summary>
    private int currentLine = 1;

    /// <summary>
    /// y of the last flushed line below the first, starting at 0 and growing more negative by one
    /// line height per wrap.
    /// </summary>
    private float lastLineHeight = 0f;

    private bool isCanClick = true;

    private ChatCommonPrototype chatCommon;

    /// <summary>
    /// Horizontal space, in pixels, reserved for a voice clip widget; half of it (95) is both the x
    /// offset of its centre and the width subtracted from the line.
    /// </summary>
    private int audioItemLength = 190;

    private ChatModule chatModule;

    /// <summary>
    /// Extra collider height used by resetSize; InitData stores twice the value it is given.
    /// </summary>
    private float heightPadding = 0;

    private bool isInMainUI = false;

    /// <summary>
    /// Set on the first buildContent so that Content's position and the background width are
    /// captured once and restored on later builds.
    /// </summary>
    private bool isOriginSaved = false;
    private Vector3 contentOriginPos;
    private int backgroundOriginWidth;

    /// <summary>
    /// Sizing is deferred to a coroutine so that the labels created during InitData have been laid
    /// out before their bounds are measured.
    /// </summary>
    void Start()
    {
        StartCoroutine(resetSize());
    }

    void OnDestroy()
    {
    }

    /// <summary>
    /// 初始化Item
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="width">聊天框的宽</param>
    public void InitData(ChatMessage msg, int width, UILabel tp, bool isCanClick = true, float heightPadding = 0f, bool isInMainUI = false)
    {
        chatModule = ModuleManager.Instance.GetModule<ChatModule>();

        message = msg;

        subWidth = 1;
        currentLine = 1;
        surplusWidth = 0;
        surplusWidthTemp = 0;

        lastLineHeight = 0f;

        totalWidth = width;

        template = tp;

        this.isCanClick = isCanClick;

        surplusWidth = totalWidth;

        contentList = new List<ChatContentData>();

        picSize = new Vector2(30, 30);
        picHeightInterval = 2;

        // The channel enum value is the id of the ChatCommonPrototype that supplies the text
        // colour format, channel icon and title y position.
        int id = (int)message.Channel;
        chatCommon = Singleton<PrototypeManager>.Instance.GetPrototype<ChatCommonPrototype>(id);

        this.heightPadding = heightPadding * 2f;

        this.isInMainUI = isInMainUI;

        // Old children must be removed before calculateContent, because buildContent only adds new
        // ones.
        NGUITools.DestroyChildren(Content.transform);

        calculateContent();
    }

    /// <summary>
    /// 计算聊天项中所有文本 
    /// </summary>
    private void calculateContent()
    {
        lineContent = new List<ChatContentData>();

        // The built-in channel icon, VIP icon and name go first on line one only when the prefab's
        // own title widgets are not used.
        if (!IsUseTitle)
            calculateTitle();//频道，名字，VIP图标

        // A null message or queue leaves only the title pieces in lineContent; they are not
        // flushed and buildContent is not reached.
        if (message == null || message.ContentQueue == null)
            return;
        for (int i = 0; i < message.ContentQueue.Count; i++)
        {
            ChatData data = message.ContentQueue[i];
            int quality;
            // A line with no pixels left is flushed before the next piece is measured.
            if (surplusWidth < 1)
            {
                newLine();
            }
            //字符串
            if (data.DataType == EnumChatData.String && hasFields(data, 1))
            {
                string value = data.DataArray[0];
                // When less than one character height is left, the text starts on a new line
                // instead of producing an empty first fragment.
                if (surplusWidth < template.fontSize)
                {
                    //另起一行 
                    newLine();
                }
                // SubString splits the text into a fragment that fits the remaining width plus the
                // rest; subLine places the fragment and recurses on the rest, one line at a time.
                List<string> subList = FontUtility.SubString(value, subWidth, surplusWidth, out surplusWidthTemp, template);
                subLine(subList, EnumChatData.String);
            }//图片 动画
            else if ((data.DataType == EnumChatData.Icon || data.DataType == EnumChatData.Animation) && hasFields(data, 3))
            {
                if (surplusWidth < picSize.x)//小于图片的宽
                {
                    //另起一行
                    newLine();
                }
                // Emoji take a fixed 30 pixels whatever the atlas sprite size; for example, with
                // 100 pixels left on a 300-pixel line, x = 200 + 15 = 215.
                int px = totalWidth - surplusWidth + (int)picSize.x / 2;
                surplusWidth -= (int)picSize.x;

                ChatContentData contentData = generateContentData(px, data.DataType, string.Empty, data.DataArray);
                lineContent.Add(contentData);
            }//装备 宠物
            else if ((data.DataType == EnumChatData.Item || data.DataType == EnumChatData.Pet)
                && hasFields(data, 5) && int.TryParse(data.DataArray[3], out quality))
            {
                // The NGUI colour markup is included in the measured string, so the width reflects
                // only the visible bracketed text.
                string value = string.Format("[{0}][{1}][-]", SystemPrototype.GetColorStringByQuality(quality), data.DataArray[2]);
                Vector2 v = FontUtility.Measure(template, value);
                // Links are never split, so a link wider than a whole line still goes onto one
                // line after the flush.
                if (v.x > surplusWidth)
                {
                    //另起一行 
                    newLine();
                }
                int px = totalWidth - surplusWidth + (int)v.x / 2;
                surplusWidth -= (int)v.x;

                ChatContentData contentData = generateContentData(px, data.DataType, value, data.DataArray);
                lineContent.Add(contentData);
            }//组队
            else if (data.DataType == EnumChatData.Team && hasFields(data, 4))
            {
                string value = string.Format(@"[{0}]", data.DataArray[2]);
                Vector2 v = FontUtility.Measure(template, value);
                if (v.x > surplusWidth)
                {
                    //另起一行 
                    newLine();
                }
                int px = totalWidth - surplusWidth + (int)v.x / 2;
                surplusWidth -= (int)v.x;

                ChatContentData contentData = generateContentData(px, data.DataType, value, data.DataArray);
                lineContent.Add(contentData);
            }//创建帮派
            else if (data.DataType == EnumChatData.GangCreate && hasFields(data, 4))
            {
                string value = string.Format(@"[{0}]", data.DataArray[2]);
                // The bracketed guild name is inserted into a localised format string, and the
                // whole sentence is measured and placed as one clickable piece.
                value = string.Format(LangStringDefine.GetString(4601), value);
                Vector2 v = FontUtility.Measure(template, value);
                if (v.x > surplusWidth)
                {
                    //另起一行 
                    newLine();
                }
                int px = totalWidth - surplusWidth + (int)v.x / 2;
                surplusWidth -= (int)v.x;

                ChatContentData contentData = generateContentData(px, data.DataType, value, data.DataArray);
                lineContent.Add(contentData);
            }//系统翻译文
            else if (data.DataType == EnumChatData.Translate)
            {
                string value = LangStringDefine.GetString(9903);
                Vector2 v = FontUtility.Measure(template, value);
                if (v.x > surplusWidth)
                {
                    //另起一行 
                    newLine();
                }
                int px = totalWidth - surplusWidth + (int)v.x / 2;
                surplusWidth -= (int)v.x;

                ChatContentData contentData = generateContentData(px, data.DataType, value, data.DataArray);
                lineContent.Add(contentData);
            }
            else if (data.DataType == EnumChatData.Audio && hasFields(data, 3) && isAudioContent(data.DataArray[2]))
            {
                // Voice clips do not check the remaining width and never trigger a wrap of their
                // own.
                int px = totalWidth - surplusWidth + audioItemLength / 2;
                surplusWidth -= audioItemLength / 2;
                ChatContentData contentData = generateContentData(px, data.DataType, data.DataArray[2], data.DataArray);
                lineContent.Add(contentData);
            }
            else if (data.DataType == EnumChatData.UI && hasFields(data, 3))
            {
                string value = "[" + data.DataArray[2] + "]";
                Vector2 v = FontUtility.Measure(template, value);
                if (v.x > surplusWidth)
                {
                    //另起一行 
                    newLine();
                }
                int px = totalWidth - surplusWidth + (int)v.x / 2;
                surplusWidth -= (int)v.x;

                ChatContentData contentData = generateContentData(px, data.DataType, value, data.DataArray);
                lineContent.Add(contentData);
            }

            // After the last piece the open line is flushed with isRenewParam false, so
            // currentLine and surplusWidth still describe that final line for buildContent.
            if (message.ContentQueue.Count == i + 1)
            {
                newLine(false);
            }
        }
        // Title widgets are filled in a coroutine because the VIP label must be moved after the
        // table has been repositioned at the end of the frame.
        StartCoroutine(buildTitle());
        buildContent();
    }
    /// <summary>
    /// 算平头
    /// </summary>
    private IEnumerator buildTitle()
    {
        if (!IsUseTitle)
            yield return null;
        if (LblName != null)
        {
            LblName.text = message.Name;
        }
        if (LblLevel != null)
        {
            LblLevel.text = message.Level.ToString();
        }
        if (Icon != null)
        {

            Icon.mainTexture = MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUITexture(Singleton<PrototypeManager>.Instance.GetPrototype<ChatCommonPrototype>((int)message.Channel).Icon);
        }
        if (SpHead != null)
        {
            SpHead.mainTexture = MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUITexture(SystemPrototype.GetProfessionHeadIconByType((int)message.Job));
            UIExtraManager.SetButtonEventHandler(SpHead.gameObject, EnumButtonEvent.OnClick, icon_Click);
        }
        if (SpTouxian != null)
        {
            HonorTitlePrototype prototype = Singleton<PrototypeManager>.Instance.GetPrototype<HonorTitlePrototype>(message.Touxian);
            // The title badge is shown only when a prototype exists and the title id is above 1;
            // otherwise the badge object is hidden.
            if (prototype != null && message.Touxian > 1)
            {
                SpTouxian.gameObject.SetActive(true);
                SpTouxian.mainTexture = MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUITexture(prototype.HeadIcon);
            }
            else
            {
                SpTouxian.gameObject.SetActive(false);
            }
        }
        if (GoVip != null && LblVipLevel != null)
        {
            // A VIP level of 0 or less hides both the VIP icon and its label.
            if (message.VipLevel > 0)
            {
                LblVipLevel.text = message.VipLevel.ToString();
            }
            else
            {
                GoVip.SetActive(false);
                LblVipLevel.gameObject.SetActive(false);
            }
        }
        if (tbTitle != null)
        {
            tbTitle.Reposition();
        }

        // Waiting for the end of the frame lets the table's reposition finish first, so the fixed
        // y of -2.5 given to the VIP label below is not overwritten by it.
        yield return new WaitForEndOfFrame();
        if (LblVipLevel != null)
        {
            LblVipLevel.transform.localPosition = new Vector3(LblVipLevel.transform.localPosition.x,-2.5f,0f);
        }
    }

    private void icon_Click(ButtonScript obj, object args, object param1, object param2)
    {
        clickNameOrIcon();
    }

    private void Name_Click(ButtonScript obj, object args, object param1, object param2)
    {
        clickNameOrIcon();
    }

    /// <summary>
    /// Shared by the head icon and name clicks. System messages (From 0 or less) and the player's
    /// own messages are ignored. Any other sender's name, level, id, profession and sex are packed
    /// into a FriendInfo packet and passed to the friend operation tip panel.
    /// </summary>
    private void clickNameOrIcon()
    {
        if (message.From <= 0 || message.From == Singleton<EntityManager>.Instance.UserId)
        {
            GameLog.LogCtrl.Debug("点击了自己或者系统消息");
            return;
        }
        com.mile.common.message.FriendInfo friend = PacketDistributed.CreatePacket(com.mile.common.message.MessageID.FriendInfo) as com.mile.common.message.FriendInfo;
        friend.SetName(message.Name);
        friend.SetLevel(message.Level);
        friend.SetPlayerID(message.From);
        friend.SetProfession((int)message.Job);
        friend.SetSex((int)message.Sex);
        UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.Panel_FriendOperateTipUI, false, friend);
    }


    /// <summary>
    /// 生成平头和聊天文本
    /// </summary>
    private void buildContent()
    {
        // The first build records the layout base; later builds start again from it.
        if (!isOriginSaved)
        {
            contentOriginPos = Content.transform.localPosition;
            if (ContentBackground != null)
                backgroundOriginWidth = ContentBackground.width;
            isOriginSaved = true;
        }
        else
        {
            Content.transform.localPosition = contentOriginPos;
            if (ContentBackground != null)
                ContentBackground.width = backgroundOriginWidth;
        }
        // The bubble is fitted only outside the main UI and only for single-line messages;
        // multi-line messages keep the full width.
        if (!isInMainUI)
        {

            if (currentLine == 1)
            {
                // The player's own messages are right-aligned by moving Content right by the
                // unused width and narrowing the background by the same amount. For example, a
                // 300-pixel line with 120 pixels unused moves Content 120 to the right and shrinks
                // the background by 120.
                if (message.From == Singleton<EntityManager>.Instance.UserId)
                {
                    // Voice messages move 2 pixels lower and keep half of the voice widget length
                    // inside the bubble: background width - unused width + 95.
                    if (message.BodyType == EnumChatBodyType.Audio)
                    {
                        Content.transform.localPosition = new Vector3(Content.transform.localPosition.x + surplusWidth - audioItemLength / 2, Content.transform.localPosition.y - 2, Content.transform.localPosition.z);
                        if (ContentBackground != null)
                            ContentBackground.width = ContentBackground.width - surplusWidth + audioItemLength / 2;
                    }
                    else
                    {
                        Content.transform.localPosition = new Vector3(Content.transform.localPosition.x + surplusWidth, Content.transform.localPosition.y, Content.transform.localPosition.z);
                        if (ContentBackground != null)
                            ContentBackground.width = ContentBackground.width - surplusWidth;
                    }
                }
                else
                {
                    // Messages from others stay left-aligned, so only the background width
                    // changes.
                    if (message.BodyType == EnumChatBodyType.Audio)
                    {
                        Content.transform.localPosition = new Vector3(Content.transform.localPosition.x, Content.transform.localPosition.y - 2, Content.transform.localPosition.z);
                        if (ContentBackground != null)
                            ContentBackground.width = ContentBackground.width - surplusWidth + audioItemLength / 2;
                    }
                    else
                    {
                     
                        if (ContentBackground != null)
                            ContentBackground.width = ContentBackground.width - surplusWidth;
                    }
                }
            }
        }
        for (int i = 0; i < contentList.Count; i++)
        {
            ChatContentData contentData = contentList[i];

            string name = string.Empty;
            bool isCreate = true;

            switch (contentData.DataType)
            {
                case EnumChatData.None:
                case EnumChatData.String:
                // Unlisted types fall through to the string case; they get a name but match no
                // widget branch below, so they produce an empty child.
                default:
                    name = @"string";
                    // Empty text fragments from wrapping produce no child object.
                    if (string.IsNullOrEmpty(contentData.Content))
                    {
                        isCreate = false;
                    }
                    break;
                case EnumChatData.Icon:
                    name = @"icon";
                    break;
                case EnumChatData.Animation:
                    name = @"anmation";
                    break;
                case EnumChatData.Item:
                    name = @"item";
                    break;
                case EnumChatData.ChannelIcon:
                    name = @"titleIcon";
                    break;
                case EnumChatData.Audio:
                    name = @"audio";
                    break;
                case EnumChatData.Pet:
                    name = @"pet";
                    break;
                case EnumChatData.Team:
                    name = @"team";
                    break;
                case EnumChatData.Name:
                    name = @"name";
                    break;
                case EnumChatData.VIPIcon:
                    name = @"vip";
                    break;
                case EnumChatData.GangCreate:
                    name = @"gang";
                    break;
                case EnumChatData.Translate:
                    name = @"trans";
                    break;
                case EnumChatData.NPCorMonsterName:
                    name = @"npcname";
                    break;
                case EnumChatData.UI:
                    name = "ui";
                    break;

            }
            if (isCreate)
            {
                GameObject go = null;
                // Every text-like type is a clone of the template label, so it shares the
                // template's font and depth; picture, icon and voice pieces start as empty objects
                // that get their components below.
                if (contentData.DataType == EnumChatData.String ||
                    contentData.DataType == EnumChatData.Item ||
                    contentData.DataType == EnumChatData.Pet ||
                    contentData.DataType == EnumChatData.Team ||
                    contentData.DataType == EnumChatData.Name ||
                    contentData.DataType == EnumChatData.GangCreate ||
                    contentData.DataType == EnumChatData.Translate ||
                    contentData.DataType == EnumChatData.NPCorMonsterName ||
                    contentData.DataType == EnumChatData.UI) //字符串 
                {
                    go = NGUITools.AddChild(Content, template.gameObject);
                    go.SetActive(true);
                }
                else
                {
                    go = new GameObject();
                    go.transform.parent = Content.transform;
                }

                go.name = name;
                go.layer = Content.layer;
                // Positions come from calculateContent and newLine and are local to Content, with
                // x as the centre of the piece and y at or below 0 for lines after the first.
                go.transform.localPosition = new Vector3(contentData.Position.x, contentData.Position.y);
                go.transform.localScale = Vector3.one;

                if (contentData.DataType == EnumChatData.String ||
                    contentData.DataType == EnumChatData.Item ||
                    contentData.DataType == EnumChatData.Pet ||
                    contentData.DataType == EnumChatData.Team ||
                    contentData.DataType == EnumChatData.Name ||
                    contentData.DataType == EnumChatData.GangCreate ||
                    contentData.DataType == EnumChatData.Translate ||
                    contentData.DataType == EnumChatData.NPCorMonsterName ||
                    contentData.DataType == EnumChatData.UI) //字符串 
                {
                    UILabel label = go.GetComponent<UILabel>();
                    // ResizeFreely lets each label take the width of its own text, so the laid-out
                    // fragments are not wrapped again by NGUI.
                    label.overflowMethod = UILabel.Overflow.ResizeFreely;
                    if (contentData.DataType == EnumChatData.String || contentData.DataType == EnumChatData.NPCorMonsterName)
                    {
                        // The channel prototype's Color is a format string into which the plain
                        // text is placed.
                        string value = string.Format(chatCommon.Color, contentData.Content);
                        label.text = value;
                    }//装备 宠物
                    else if (contentData.DataType == EnumChatData.Item || contentData.DataType == EnumChatData.Pet
                        || contentData.DataType == EnumChatData.Team || contentData.DataType == EnumChatData.GangCreate
                        || contentData.DataType == EnumChatData.Translate || contentData.DataType == EnumChatData.UI)
                    {
                        string value = contentData.Content;
                        label.text = value;

                        if (isCanClick)
                        {
                            ChatItemOnClick onClick = go.AddComponent<ChatItemOnClick>();

                            // The id passed to the click handler depends on the type: DataArray[4]
                            // for items and pets, DataArray[3] for team and guild links, and the
                            // whole array for translation and UI links.
                            if (contentData.DataType == EnumChatData.Item)
                            {
                                onClick.InitData(contentData.ContentList[4], contentData.DataType, message.From);
                            }
                            else if (contentData.DataType == EnumChatData.Team || contentData.DataType == EnumChatData.GangCreate)
                            {
                                onClick.InitData(contentData.ContentList[3], contentData.DataType, message.From);
                            }
                            else if(contentData.DataType == EnumChatData.Translate || contentData.DataType == EnumChatData.UI)
                            {
                                onClick.InitData(contentData.ContentList, contentData.DataType, message.From);   
                            }
                            else
                            {
                                onClick.InitData(contentData.ContentList[4], contentData.DataType, message.From);
                            }
                        }
                    } //名字
                    else if (contentData.DataType == EnumChatData.Name)
                    {
                        string value = contentData.Content;
                        label.text = value;

                        if (IsNameCanClick)
                        {
                            // The name's collider is sized from the measured text, since a cloned
                            // label has no collider of its own.
                            Vector2 s = FontUtility.Measure(template, value);
                            BoxCollider collider = go.AddComponent<BoxCollider>();
                            collider.size = s;
                            UIExtraManager.SetButtonEventHandler(go, EnumButtonEvent.OnClick, Name_Click);
                        }
                    }
                }//图片
                else if (contentData.DataType == EnumChatData.Icon ||
                    contentData.DataType == EnumChatData.Animation)
                {
                    bool isDefault = false;
                    int emojiId;
                    // The emoji id is DataArray[2]; an id that does not parse or has no prototype
                    // falls back to prototype 1, and isDefault then stops it from animating.
                    ChatEmojiPrototype prototype = int.TryParse(contentData.ContentList[2], out emojiId)
                        ? Singleton<PrototypeManager>.Instance.GetPrototype<ChatEmojiPrototype>(emojiId)
                        : null;

                    if (prototype == null)
                    {
                        prototype = Singleton<PrototypeManager>.Instance.GetPrototype<ChatEmojiPrototype>(1);
                        isDefault = true;
                    }

                    UISprite sp = go.AddComponent<UISprite>();
                    // The prototype's Icon holds "atlas|sprite", and only the sprite part is used
                    // because the atlas is taken from the chat UI's template sprite.
                    string[] atlasStr = prototype.Icon.Split('|');
                    sp.atlas = ChatMainUI.Instance.SpTemplateIcon.atlas;
                    sp.spriteName = atlasStr[1];

                    // The sprite is forced to the 30 by 30 layout size, and depth 10 draws it
                    // above the text.
                    sp.width = (int)picSize.x;
                    sp.height = (int)picSize.y;
                    sp.depth = 10;

                    if (contentData.DataType == EnumChatData.Animation && !isDefault)
                    {
                        // The animation cycles through sprites named with the prototype's prefix
                        // at 5 frames per second.
                        UISpriteAnimation anim = go.AddComponent<UISpriteAnimation>();

                        anim.framesPerSecond = 5;

                        anim.namePrefix = prototype.AnimationName;
                        anim.IsSnap = false;
                        anim.enabled = true;
                    }
                }//频道
                else if (contentData.DataType == EnumChatData.ChannelIcon)
                {
                    UITexture texture = go.AddComponent<UITexture>();

                    // Speaker messages replace the channel icon with a texture named by a system
                    // parameter.
                    if (message.IsSpeaker)
                    {
                        texture.mainTexture = MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUITexture(SystemPrototype.GetStringParam(2099));
                    }
                    else
                    {
                        texture.mainTexture = MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUITexture(contentData.Content);
                    }
                    texture.MakePixelPerfect();
                }//VIP标志
                else if (contentData.DataType == EnumChatData.VIPIcon)
                {
                    UISprite sp = go.AddComponent<UISprite>();
                    // ContentList is the comma-split VIP AtlasName: entry 0 is "atlas|sprite" and
                    // entry 1 is the width in pixels; the height is fixed at 22.
                    sp.spriteName = contentData.ContentList[0].Split('|')[1];
                    sp.width = int.Parse(contentData.ContentList[1]);
                    sp.height = 22;
                }
                else if (contentData.DataType == EnumChatData.Audio)
                {
                    // Content is the "fileId|seconds" string checked by isAudioContent, so both
                    // parts are present and the second parses.
                    string[] audioDataStr = contentData.Content.Split('|');
                    ChatAudioContent audioContent = new ChatAudioContent();
                    audioContent.FileID = audioDataStr[0];
                    audioContent.Time = int.Parse(audioDataStr[1]);
                    GameObject audioItem = NGUITools.AddChild(go, chatModule.GetAudioObject());
                    ChatAudioItem script = audioItem.GetComponent<ChatAudioItem>();

                    // The second argument is true only for the player's own clips outside the main
                    // UI.
                    script.Init(audioContent, Singleton<EntityManager>.Instance.UserId == message.From && !isInMainUI);


                    // Auto-play needs the channel to be shielded for neither text nor voice, a
                    // channel other than private, the Wi-Fi auto-play setting to be on, a LAN
                    // connection, and the item to be in the main UI.
                    if (!chatModule.ShieldTextChannel.Contains(message.Channel) && !chatModule.ShieldAudioChannel.Contains(message.Channel) && message.Channel != EnumChatChannel.Private && chatModule.IsWifiAutoPlay)
                    {
                        if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork
                            && isInMainUI)
                        {
                            chatModule.AddAutoPlay(audioContent.FileID);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// 生成平头
    /// </summary>
    private void calculateTitle()
    {
        if (IsCreateChannelIcon)
        {
            //生成频道图片
            int px = totalWidth - surplusWidth + ChatMainUI.Instance.SpTemplateChannel.width / 2;
            // The channel icon's width is taken from the chat UI's template sprite; for example, a
            // 40-pixel template gives x = 20 and leaves totalWidth - 40.
            surplusWidth -= ChatMainUI.Instance.SpTemplateChannel.width;
            ChatContentData contentData = generateContentData(px, EnumChatData.ChannelIcon, chatCommon.Icon);
            lineContent.Add(contentData);
        }

        if (IsCreateVipIcon)
        {
            //VIP图标
            if (message.From > 0 && message.VipLevel > 0)
            {
                ChatVIPPrototype chatVIP = Singleton<PrototypeManager>.Instance.GetPrototype<ChatVIPPrototype>(message.VipLevel);
                if (chatVIP != null)
                {
                    string[] vipArr = chatVIP.AtlasName.Split(',');

                    // The second comma-separated entry of AtlasName is the icon width used for
                    // advance and centring.
                    int px = totalWidth - surplusWidth + int.Parse(vipArr[1]) / 2;
                    surplusWidth -= int.Parse(vipArr[1]);
                    List<string> ls = new List<string>();
                    ls.AddRange(vipArr);
                    ChatContentData contentData = generateContentData(px, EnumChatData.VIPIcon, string.Empty, ls);
                    lineContent.Add(contentData);
                }
            }
        }
        //生成名字
        if (!string.IsNullOrEmpty(message.Name))
        {
            string msgName = message.Name;

            // The name is wrapped in brackets with fixed colour markup and may wrap across lines
            // through subLine like normal text.
            string tempName = "[F4C883][" + msgName + "][-]";

            List<string> ls = FontUtility.SubString(tempName, subWidth, surplusWidth, out surplusWidthTemp, template);

            subLine(ls, EnumChatData.Name);
        }
    }

    /// <summary>
    /// True only when DataArray exists and has at least count entries, which guards the fixed
    /// indexes read in each branch.
    /// </summary>
    private static bool hasFields(ChatData data, int count)
    {
        return data.DataArray != null && data.DataArray.Count >= count;
    }

    /// <summary>
    /// Accepts "fileId|seconds" strings whose second part is an integer; null or strings without a
    /// '|' return false.
    /// </summary>
    private static bool isAudioContent(string value)
    {
        if (value == null)
            return false;
        string[] parts = value.Split('|');
        int time;
        return parts.Length > 1 && int.TryParse(parts[1], out time);
    }

    /// <summary>
    /// Flushes lineContent into contentList after giving each piece its y. Line one keeps text at y
    /// 0, lifts emoji to (30 - 2 - fontSize) / 2 and puts the channel and VIP icons at the
    /// prototype's YPos. Later lines step down from lastLineHeight by one line height, which is the
    /// emoji height minus the trim when the line holds an emoji and the font size otherwise. With
    /// isRenewParam false only the flush happens, and the width and line counter are kept.
    /// </summary>
    private void newLine(bool isRenewParam = true)
    {
        if (currentLine > 1)
        {
            float yInterval = 0f;
            // A single emoji anywhere on the line makes the whole line use the taller picture
            // height.
            if (lineContent.Find(p => (p.DataType == EnumChatData.Icon || p.DataType == EnumChatData.Animation)) != null)
            {
                yInterval = picSize.y - picHeightInterval;
            }

            foreach (ChatContentData contentData in lineContent)
            {
                if (contentData.DataType == EnumChatData.String || contentData.DataType == EnumChatData.Item
                    || contentData.DataType == EnumChatData.Pet || contentData.DataType == EnumChatData.Team
                    || contentData.DataType == EnumChatData.Name || contentData.DataType == EnumChatData.GangCreate
                    || contentData.DataType == EnumChatData.Translate || contentData.DataType == EnumChatData.NPCorMonsterName
                     || contentData.DataType == EnumChatData.UI)
                {
                    // For example, with fontSize 20 and HeightInterval 4, the second line of text
                    // goes to y -24 without emoji, or -32 with emoji (28 + 4).
                    if (yInterval > 0)
                        contentData.Position = new Vector2(contentData.Position.x, lastLineHeight - (yInterval + HeightInterval));
                    else
                        contentData.Position = new Vector2(contentData.Position.x, lastLineHeight - (template.fontSize + HeightInterval));
                }
                else if (contentData.DataType == EnumChatData.Animation || contentData.DataType == EnumChatData.Icon)
                {
                    // Emoji are centred half a font height plus half a picture height below the
                    // previous line: with fontSize 20 and HeightInterval 4 that is lastLineHeight
                    // - 29.
                    contentData.Position = new Vector2(contentData.Position.x, lastLineHeight - (template.fontSize / 2 + HeightInterval + picSize.y / 2));
                }
            }
            // An emoji line advances by an extra 4 (twice the trim): 28 + 4 + 4 = 36 instead of 24
            // in the example above.
            if (yInterval > 0)
                lastLineHeight = lastLineHeight - (yInterval + HeightInterval + picHeightInterval * 2);
            else
                lastLineHeight = lastLineHeight - (template.fontSize + HeightInterval);
        }
        else
        {
            foreach (ChatContentData contentData in lineContent)
            {
                if (contentData.DataType == EnumChatData.Animation || contentData.DataType == EnumChatData.Icon)
                {
                    contentData.Position = new Vector2(contentData.Position.x, (picSize.y - picHeightInterval - template.fontSize) / 2);
                }
                else if (contentData.DataType == EnumChatData.ChannelIcon)
                {
                    contentData.Position = new Vector2(contentData.Position.x, chatCommon.YPos);
                }
                else if (contentData.DataType == EnumChatData.VIPIcon)
                {
                    contentData.Position = new Vector2(contentData.Position.x, chatCommon.YPos);
                }
            }
        }
        contentList.AddRange(lineContent);
        lineContent.Clear();

        if (isRenewParam)
        {
            surplusWidth = totalWidth;
            surplusWidthTemp = totalWidth;
            currentLine++;
        }

    }

    /// <summary>
    /// Places ls[0] on the current line using the width left that SubString returned, then, if
    /// there is a rest, starts a new line, splits the rest again and calls itself. The recursion
    /// depth equals the number of lines the text spans.
    /// </summary>
    private void subLine(List<string> ls, EnumChatData dataType)
    {
        string strTemp = ls[0];
        // x is the centre of the fragment: the used width plus half its measured width.
        int px = totalWidth - surplusWidth + (int)FontUtility.Measure(template, strTemp).x / 2;
        surplusWidth = surplusWidthTemp;
        ChatContentData contentData = generateContentData(px, dataType, strTemp);
        lineContent.Add(contentData);
        if (ls.Count > 1)
        {
            newLine();
            string tempStr = ls[1];
            // A second newLine is taken when a fresh line is still narrower than one character,
            // which only happens when totalWidth itself is below the font size.
            if (surplusWidth < template.fontSize)
            {
                newLine();
            }
            List<string> tempArr = FontUtility.SubString(tempStr, subWidth, surplusWidth, out surplusWidthTemp, template);
            subLine(tempArr, dataType);
        }
    }


    /// <summary>
    /// 生成ChatContentData
    /// </summary>
    /// <param name="x"></param>
    /// <param name="dataType"></param>
    /// <param name="content"></param>
    /// <param name="contentList"></param>
    /// <returns></returns>
    private ChatContentData generateContentData(int x, EnumChatData dataType, string content, List<string> contentList = null)
    {
        ChatContentData contentData = new ChatContentData();
        contentData.Position = new Vector2(x, 0f);
        contentData.DataType = dataType;
        if (dataType == EnumChatData.String || dataType == EnumChatData.Name || dataType == EnumChatData.NPCorMonsterName)
        {
            contentData.Content = content;
        }
        else if (dataType == EnumChatData.Animation || dataType == EnumChatData.Icon)
        {
            contentData.ContentList = contentList;
        }
        else if (dataType == EnumChatData.Item || dataType == EnumChatData.Pet
            || dataType == EnumChatData.Team || dataType == EnumChatData.GangCreate
            || dataType == EnumChatData.Translate || dataType == EnumChatData.UI)
        {
            contentData.Content = content;
            contentData.ContentList = contentList;
        }
        else if (dataType == EnumChatData.ChannelIcon)
        {
            contentData.Content = content;
        }
        else if (dataType == EnumChatData.Audio)
        {
            contentData.Content = content;
        }
        else if (dataType == EnumChatData.VIPIcon)
        {
            contentData.ContentList = contentList;
        }
        return contentData;
    }

    /// <summary>
    /// 重新计算Item size
    /// </summary>
    /// <returns></returns>
    private IEnumerator resetSize()
    {
        yield return new WaitForEndOfFrame();
        Bounds mTotalBounds = NGUIMath.CalculateRelativeWidgetBounds(transform);
        UIDragScrollView dragScrollView = this.gameObject.GetComponent<UIDragScrollView>();
        if (dragScrollView != null)
        {
            BoxCollider collider = this.gameObject.GetComponent<BoxCollider>();
            // A collider is added only on items that have a drag scroll view, so the scroll view
            // can be dragged over the whole item.
            if (collider == null)
            {
                collider = this.gameObject.AddComponent<BoxCollider>();
            }

            collider.size = new Vector3(collider.size.x, mTotalBounds.size.y + heightPadding);
            // Only the y centre follows the bounds; the x size and centre keep their existing
            // values.
            collider.center = new Vector3(collider.center.x, mTotalBounds.center.y);

        }
        if (ContentBackground != null)
        {
            mTotalBounds = NGUIMath.CalculateRelativeWidgetBounds(Content.transform);

            ContentBackground.height = Mathf.RoundToInt(mTotalBounds.size.y) + 15;
        }

    }

}
