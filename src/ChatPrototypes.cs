using System.Xml;

/// <summary>
/// A chat channel (row id = EnumChatChannel): its icon, the colour format of its text ("{0}" for
/// the text) and the y of its icon on a line.
/// </summary>
public class ChatCommonPrototype : BasePrototype
{
    public string Icon { get; private set; }
    public string Color { get; private set; }
    public float YPos { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        Icon = XmlUtil.GetAttribute<string>(data, "icon");
        Color = XmlUtil.GetAttribute<string>(data, "color");
        YPos = XmlUtil.GetAttribute<float>(data, "yPos");
    }
}

/// <summary>
/// An emoji: its sprite ("atlas|sprite") and, when animated, its frames' name prefix.
/// </summary>
public class ChatEmojiPrototype : BasePrototype
{
    public string Icon { get; private set; }
    public string AnimationName { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        Icon = XmlUtil.GetAttribute<string>(data, "icon");
        AnimationName = XmlUtil.GetAttribute<string>(data, "animationName");
    }
}

/// <summary>
/// The VIP mark of a VIP level on chat lines: "atlas|sprite,width".
/// </summary>
public class ChatVIPPrototype : BasePrototype
{
    public string AtlasName { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        AtlasName = XmlUtil.GetAttribute<string>(data, "atlasName");
    }
}

/// <summary>
/// An honour title: the icon shown beside the holder's head.
/// </summary>
public class HonorTitlePrototype : BasePrototype
{
    public string HeadIcon { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        HeadIcon = XmlUtil.GetAttribute<string>(data, "headIcon");
    }
}
