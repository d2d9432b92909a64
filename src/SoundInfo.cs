using GameLog;
using MelreBex.Common.Utility;
using UnityEngine;

/// <summary>
/// One sound AudioManager keeps: the Audio row, its clip from the audio bundle of its track, and a
/// copy of AudioManager.skillAudioTemplate that plays it, under the given parent or else under the
/// camera. uID is given once per object, so a reused SoundInfo (background, UI, guide/NPC) keeps
/// its uid from sound to sound.
/// </summary>
public class SoundInfo
{
    private static long s_NextUid = 0;

    public long uID;

    private AudioPrototype prototype;
    private AudioSource audioSource;
    private bool isMute = false;
    private float volumeRatio = 1f;

    public SoundInfo()
    {
        this.uID = ++s_NextUid;
    }

    public void Init(AudioPrototype audioPrototype, GameObject parent)
    {
        this.Init(audioPrototype, parent, false);
    }

    /// <summary>
    /// Ends the sound this object had, then readies the row's clip on a new source at the row's
    /// volume times the ratio this object was given; Play starts it. isSelf marks the player's own
    /// skill sound, heard without distance.
    /// </summary>
    public void Init(AudioPrototype audioPrototype, GameObject parent, bool isSelf)
    {
        this.Stop();

        this.prototype = audioPrototype;

        AudioManager manager = AudioManager.Instance;
        Transform holder = parent != null ? parent.transform : TPCamera.instance.transform;
        this.audioSource = Object.Instantiate(manager.skillAudioTemplate, holder);
        this.audioSource.gameObject.name = audioPrototype.AudioName;
        this.audioSource.transform.localPosition = Vector3.zero;
        this.audioSource.clip = LoadClip(audioPrototype);
        this.audioSource.loop = audioPrototype.IsLoop;
        this.audioSource.spatialBlend = isSelf ? 0f : audioPrototype.Is3DSound;
        this.audioSource.volume = audioPrototype.SoundVolume * this.volumeRatio;
        this.audioSource.mute = this.isMute;
    }

    /// <summary>
    /// The clip named by the row from the bundle of its track (background music, UI, or the
    /// effect bundle for the others), loading the bundle first if StartGameState has not; null,
    /// logged, when the bundle does not hold it.
    /// </summary>
    private static AudioClip LoadClip(AudioPrototype audioPrototype)
    {
        string bundleName;
        switch (audioPrototype.AudioType)
        {
            case EnumAudioType.Background:
                bundleName = ResourceAssetbundleDefine.PKG_AUDIO_BGM;
                break;
            case EnumAudioType.UI:
                bundleName = ResourceAssetbundleDefine.PKG_AUDIO_UI;
                break;
            default:
                bundleName = ResourceAssetbundleDefine.PKG_AUDIO_EFFECT;
                break;
        }

        AssetBundleManager bundles = MonoBehaviourSingleton<AssetBundleManager>.Instance;
        if (!bundles.IsContainsAssetBundle(bundleName))
        {
            bundles.LoadAssetBundle(bundleName);
        }
        AudioClip audioClip = null;
        LoadedAssetBundle bundle = bundles.GetLoadedAssetBundle(bundleName);
        if (bundle != null && bundle.AB != null)
        {
            audioClip = bundles.LoadAsset<AudioClip>(bundleName, audioPrototype.AudioName);
        }
        if (audioClip == null)
        {
            LogCtrl.Warn("音效资源不存在 {0} {1}/{2}", audioPrototype.PrototypeId, bundleName, audioPrototype.AudioName);
        }
        return audioClip;
    }

    /// <summary>
    /// True while this object plays the sound of that row.
    /// </summary>
    public bool IsEqual(int prototypeID)
    {
        return this.prototype != null && this.prototype.PrototypeId == prototypeID && this.IsPlaying();
    }

    public EnumAudioType GetAudioType()
    {
        return this.prototype != null ? this.prototype.AudioType : EnumAudioType.None;
    }

    private bool IsPlaying()
    {
        return this.audioSource != null && this.audioSource.isPlaying;
    }

    public void Play()
    {
        if (this.audioSource != null)
        {
            this.audioSource.Play();
        }
    }

    /// <summary>
    /// Stops the sound and destroys its source.
    /// </summary>
    public void Stop()
    {
        if (this.audioSource != null)
        {
            this.audioSource.Stop();
            Object.Destroy(this.audioSource.gameObject);
        }
        this.audioSource = null;
    }

    /// <summary>
    /// True once the sound has ended (or its parent took its source away); the ended source is
    /// destroyed here, as AudioManager drops finished skill sounds without Stop.
    /// </summary>
    public bool CanRemove()
    {
        if (this.IsPlaying())
        {
            return false;
        }
        this.Stop();
        return true;
    }

    public void Mute(bool mute)
    {
        this.isMute = mute;
        if (this.audioSource != null)
        {
            this.audioSource.mute = mute;
        }
    }

    /// <summary>
    /// Plays at this volume; AudioManager passes the track volume already times its ratio.
    /// </summary>
    public void SetVolume(float volume)
    {
        if (this.audioSource != null)
        {
            this.audioSource.volume = volume;
        }
    }

    /// <summary>
    /// Plays at the row's volume times the ratio, this sound and the next ones of this object.
    /// </summary>
    public void SetVolumeRatio(float ratio)
    {
        this.volumeRatio = ratio;
        if (this.prototype != null)
        {
            this.SetVolume(this.prototype.SoundVolume * ratio);
        }
    }
}
