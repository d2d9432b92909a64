/*
 * Fills an audio entry's name, type, volume, 3D setting and loop flag from the attributes of an
 * XML node in OnLoadData; outside code can only read these values, because every setter is
 * private.
 */
using System.Xml;

public class AudioPrototype : BasePrototype
{
    public AudioPrototype()
    {

    }

    public string AudioName
    {
        get;
        private set;
    }
    public EnumAudioType AudioType
    {
        get;
        private set;
    }
    public float SoundVolume
    {
        get;
        private set;
    }
    public float Is3DSound
    {
        get;
        private set;
    }

    public bool IsLoop
    {
        get;
        private set;
    }

    protected override void OnLoadData(XmlNode data)
    {
        AudioName = XmlUtil.GetAttribute<string>(data, "audioName");
        int soundTrackMark = XmlUtil.GetAttribute<int>(data, "soundTrackMark");
        AudioType = (EnumAudioType)soundTrackMark;
        SoundVolume = XmlUtil.GetAttribute<float>(data, "soundVolume");
        Is3DSound = XmlUtil.GetAttribute<float>(data, "is3dSound");
        // Only an attribute value of exactly 1 turns looping on; 0, 2 or any other number leaves
        // it off.
        IsLoop = XmlUtil.GetAttribute<int>(data, "loop") == 1;
    }
}
