/*
 * Plays and tracks game sounds by category. PlayAudio looks up an AudioPrototype and routes it by
 * AudioType, either into a reused slot (background, UI, guide/NPC) or into a list (scene, skill).
 * It applies the current mute flag, registers the sound in dicAudioUid by uID, plays it and
 * returns the uID as the handle for GetSoundInfo and StopAudio. The mute and volume-ratio
 * properties store their value and push it to the sounds already held. On_Update drops finished
 * skill sounds, Clear stops the lists, and On_Init and On_Destroy create and remove the camera
 * AudioSources and the skill template.
 */
using GameLog;
using MelreBex.Common.Utility;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 音效管理
/// </summary>
public class AudioManager : Singleton<AudioManager>
{
    /// <summary>
    /// Assigned in the inspector or, if left null, loaded by On_Init from the AudioParam prefab;
    /// On_Destroy destroys its GameObject.
    /// </summary>
    public AudioSource skillAudioTemplate; //技能音效 AudioSource模板

    public const int sceneEffectMaxCount = 4; //最多同时存在的场景音效数量
    public const int skillEffectMaxCount = 10; //最多同时存在的技能音效数量
    public const int singleObjectAudioSourceMaxCount = 5; //每个挂载点最多音效数量

    private SoundInfo audioBackground; //背景音乐
    private SoundInfo audioUI; //界面音效
    private SoundInfo audioGuideAndNpc; //引导和Npc音效

    private List<SoundInfo> audioSceneEffects = new List<SoundInfo>(); //场景音效
    private List<SoundInfo> audioSkillEffects = new List<SoundInfo>(); //技能音效
    /// <summary>
    /// Holds each sound started by PlayAudio that has not been stopped, cleared or cleaned up; a
    /// reused slot is written again under its uID every time it plays.
    /// </summary>
    private Dictionary<long, SoundInfo> dicAudioUid = new Dictionary<long, SoundInfo>(); //音效UID字典 key: SoundInfo.UID, value:SoundInfo

    /// <summary>
    /// AudioSources added to the camera in On_Init, kept so On_Destroy can destroy them.
    /// </summary>
    private List<AudioSource> audioSourceList = new List<AudioSource>();

    private bool isMuteAudioEffect = false; //一键静音音效
    private bool isMuteBackground = false; //一键静音背景音乐

    private float audioEffectVolumeRatio = 1f; //音效受音声条音量的影响系数
    private float backgroundVolumeRatio = 1f; //背景音乐受音声条音量的影响系数

    /// <summary>
    /// Setting this stores the flag for sounds started later by PlayAudio and at once applies it to
    /// the UI, guide/NPC, scene and skill sounds already held; background music is excluded.
    /// </summary>
    public bool IsMuteAudioEffect
    {
        get
        {
            return this.isMuteAudioEffect;
        }
        set
        {
            this.isMuteAudioEffect = value;
            this.MuteAudioEffect(this.isMuteAudioEffect);
        }
    }

    /// <summary>
    /// Setting this stores the flag for later background plays and applies it to the current
    /// background SoundInfo, if there is one.
    /// </summary>
    public bool IsMuteBackground
    {
        get
        {
            return this.isMuteBackground;
        }
        set
        {
            this.isMuteBackground = value;
            this.MuteBackground(this.isMuteBackground);
        }
    }

    /// <summary>
    /// Setting this pushes the ratio to every non-background sound already held, and
    /// ChangVolumeByType multiplies by it; background music uses BackgroundVolumeRatio instead.
    /// </summary>
    public float AudioEffectVolumeRatio
    {
        get
        {
            return audioEffectVolumeRatio;
        }
        set
        {
            this.audioEffectVolumeRatio = value;
            this.SetAudioEffectVolumeRatio(audioEffectVolumeRatio);
        }
    }

    public float BackgroundVolumeRatio
    {
        get
        {
            return backgroundVolumeRatio;
        }
        set
        {
            this.backgroundVolumeRatio = value;
            this.SetBackgroundVolumeRatio(backgroundVolumeRatio);
        }
    }

    public override void On_Init()
    {
        // Two AudioSource components go on the camera object and are tracked so On_Destroy can
        // remove them.
        this.audioSourceList.Add(TPCamera.instance.gameObject.AddComponent<AudioSource>());
        this.audioSourceList.Add(TPCamera.instance.gameObject.AddComponent<AudioSource>());
        if (null == this.skillAudioTemplate)
        {
            // The loaded template is moved far from the scene origin and kept across scene loads
            // so it lasts as long as the manager.
            GameObject obj = ResourcesManager.Instance.Load("Prefabs/Scene/AudioParam") as GameObject;
            obj.transform.position = new Vector3(1000000, 1000000, 1000000);
            obj.name = "skillAudioTemplate";
            GameObject.DontDestroyOnLoad(obj);
            skillAudioTemplate = obj.GetComponent<AudioSource>();
        }
    }

    /// <summary>
    /// Returns null for an unknown uID or one already stopped, cleared or cleaned up by On_Update.
    /// </summary>
    public SoundInfo GetSoundInfo(long id)
    {
        if (dicAudioUid.ContainsKey(id))
        {
            return dicAudioUid[id];
        }

        return null;
    }

    public long PlayAudio(int prototypeID)
    {
        return this.PlayAudio(prototypeID, null);
    }
    /// <summary>
    /// Returns the new sound's uID, or -1 when prototypeID is 0, the prototype is missing, its type
    /// is unhandled, the skill cap is reached, or the same background prototype is already loaded.
    /// </summary>
    public long PlayAudio(int prototypeID, GameObject parent, bool mustPlay = false, bool isSelf = false)
    {
        if (prototypeID == 0)
        {
            return -1;
        }

        AudioPrototype audioPrototype = Singleton<PrototypeManager>.Instance.GetPrototype<AudioPrototype>(prototypeID);
        if (audioPrototype == null)
        {
            LogCtrl.Warn("AudioPrototype id:{0} don't exist!!!", prototypeID);
            return -1;
        }

        SoundInfo soundInfo = null;

        switch (audioPrototype.AudioType)
        {
            case EnumAudioType.Background: //背景音乐
                // Requesting the same prototype as the current background leaves it playing and
                // returns -1, so that call gets no uID to stop it with.
                if (audioBackground == null) audioBackground = new SoundInfo();

                //【临时解决死问题】：背景音乐特殊处理，如果与A相同则继续播放A
                if (audioBackground.IsEqual(audioPrototype.PrototypeId))
                {
                    //背景音乐特殊处理
                    return -1;
                }

                audioBackground.Init(audioPrototype, null);
                soundInfo = audioBackground;
                soundInfo.Mute(this.isMuteBackground);
                break;
            case EnumAudioType.UI: //界面音效
                if (audioUI == null) audioUI = new SoundInfo();
                audioUI.Init(audioPrototype, null);
                soundInfo = audioUI;
                soundInfo.Mute(this.isMuteAudioEffect);
                break;
            case EnumAudioType.SceneEffect: //场景音效
                // Each scene effect gets a new SoundInfo attached to parent and stays in
                // audioSceneEffects until StopAudio or Clear removes it.
                soundInfo = new SoundInfo();
                soundInfo.Init(audioPrototype, parent);

                soundInfo.Mute(this.isMuteAudioEffect);
                audioSceneEffects.Add(soundInfo);
                break;
            case EnumAudioType.SkillEffect: //技能音效
                // mustPlay skips the cap: with 10 active skill sounds, a normal request returns
                // -1, while a mustPlay request becomes the eleventh.
                if (!mustPlay && audioSkillEffects.Count >= AudioManager.skillEffectMaxCount)
                {//超过同屏播放最大技能音效数量

                    return -1;
                }

                soundInfo = new SoundInfo();
                soundInfo.Init(audioPrototype, parent, isSelf);

                soundInfo.Mute(this.isMuteAudioEffect);
                audioSkillEffects.Add(soundInfo);
                break;
            case EnumAudioType.GuideAndNpc: //新手引导和Npc音效
                {
                    if (audioGuideAndNpc == null)
                    {
                        audioGuideAndNpc = new SoundInfo();
                    }

                    audioGuideAndNpc.Init(audioPrototype, null);
                    soundInfo = audioGuideAndNpc;
                    soundInfo.Mute(this.isMuteAudioEffect);
                }
                break;
            default:
                Debug.LogErrorFormat("AudioPrototype type:{0} don't exist!!!", audioPrototype.AudioType);
                return -1;
        }

        // The sound is registered before Play, so its uID can already be resolved; the three
        // reused slots are registered again on every play.
        this.AddSoundInfo(soundInfo);

        soundInfo.Play();

        return soundInfo.uID;
    }

    /// <summary>
    /// Overwrites instead of throwing when the uID key already exists, so registering the same uID
    /// twice is harmless.
    /// </summary>
    private void AddSoundInfo(SoundInfo info)
    {
        if (dicAudioUid.ContainsKey(info.uID))
        {
            dicAudioUid[info.uID] = info;
        }
        else
        {
            dicAudioUid.Add(info.uID, info);
        }
    }

    /// <summary>
    /// Unknown uIDs are ignored. Only scene effects leave their list here; a stopped skill sound
    /// stays in audioSkillEffects until On_Update finds CanRemove true, and the reused slots keep
    /// their object.
    /// </summary>
    public void StopAudio(long uid)
    {
        SoundInfo info = null;
        if (dicAudioUid.TryGetValue(uid, out info))
        {
            RemoveSoundInfo(info);
            //场景音效下 特殊处理
            if (info.GetAudioType() == EnumAudioType.SceneEffect)
            {
                audioSceneEffects.Remove(info);
            }
        }
    }

    private void RemoveSoundInfo(SoundInfo info)
    {
        info.Stop();
        dicAudioUid.Remove(info.uID);
    }

    /// <summary>
    /// 修改某类别音量（共有几种类别：场景音效、技能音效、界面音效、背景音乐）
    /// </summary>
    /// <param name="type">EnumAudioType.Background</param>
    /// <param name="volume"></param>
    public void ChangVolumeByType(EnumAudioType type, float volume)
    {
        // Each category's volume is scaled by its ratio, e.g. volume 0.8 with
        // AudioEffectVolumeRatio 0.5 sets 0.4 on every skill sound; types not listed do nothing.
        switch (type)
        {
            case EnumAudioType.Background: //背景音乐
                if (audioBackground != null)
                {
                    audioBackground.SetVolume(volume * this.BackgroundVolumeRatio);
                }
                break;
            case EnumAudioType.UI: //界面音效
                if (audioUI != null)
                {
                    audioUI.SetVolume(volume * this.AudioEffectVolumeRatio);
                }
                break;
            case EnumAudioType.SceneEffect: //场景音效
                for (int i = 0; i < audioSceneEffects.Count; i++)
                {
                    audioSceneEffects[i].SetVolume(volume * this.AudioEffectVolumeRatio);
                }
                break;
            case EnumAudioType.SkillEffect: //技能音效
                for (int i = 0; i < audioSkillEffects.Count; i++)
                {
                    audioSkillEffects[i].SetVolume(volume * this.AudioEffectVolumeRatio);
                }
                break;
            case EnumAudioType.GuideAndNpc: //新手引导和Npc音效
                {
                    if (audioGuideAndNpc != null)
                    {
                        audioGuideAndNpc.SetVolume(volume * this.AudioEffectVolumeRatio);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// 静音音效
    /// </summary>
    /// <param name="isMute">是否静音，true为静音</param>
    private void MuteAudioEffect(bool isMute)
    {
        // Null entries are skipped in both lists.
        for (int i = 0; i < audioSceneEffects.Count; i++)
        {
            if (audioSceneEffects[i] != null)
            {
                audioSceneEffects[i].Mute(isMute);
            }
        }
        for (int j = 0; j < audioSkillEffects.Count; j++)
        {
            if (audioSkillEffects[j] != null)
            {
                audioSkillEffects[j].Mute(isMute);
            }
        }
        if (audioGuideAndNpc != null)
        {
            audioGuideAndNpc.Mute(isMute);
        }
        if (audioUI != null)
        {
            audioUI.Mute(isMute);
        }
    }

    /// <summary>
    /// 静音背景音乐
    /// </summary>
    /// <param name="isMute">是否静音，true为静音</param>
    private void MuteBackground(bool isMute)
    {
        if (audioBackground != null)
        {
            audioBackground.Mute(isMute);
        }
    }


    /// <summary>
    /// 音效受音声条音量的影响系数
    /// </summary>
    /// <param name="ratio"></param>
    private void SetAudioEffectVolumeRatio(float ratio)
    {
        // Covers the same sounds as MuteAudioEffect; the background ratio is set separately by
        // SetBackgroundVolumeRatio.
        for (int i = 0; i < audioSceneEffects.Count; i++)
        {
            if (audioSceneEffects[i] != null)
            {
                audioSceneEffects[i].SetVolumeRatio(ratio);
            }
        }
        for (int j = 0; j < audioSkillEffects.Count; j++)
        {
            if (audioSkillEffects[j] != null)
            {
                audioSkillEffects[j].SetVolumeRatio(ratio);
            }
        }
        if (audioUI != null)
        {
            audioUI.SetVolumeRatio(ratio);
        }
        if (audioGuideAndNpc != null)
        {
            audioGuideAndNpc.SetVolumeRatio(ratio);
        }
    }

    /// <summary>
    /// 背景音乐受音声条音量的影响系数
    /// </summary>
    /// <param name="ratio"></param>
    private void SetBackgroundVolumeRatio(float ratio)
    {
        if (audioBackground != null)
        {
            audioBackground.SetVolumeRatio(ratio);
        }
    }

    /// <summary>
    /// Only skill sounds are polled; finished ones leave both the list and dicAudioUid, but Stop is
    /// not called on them here.
    /// </summary>
    public override void On_Update(float ElapsedSeconds)
    {
        //Update 技能音效列表
        for (int i = 0; i < audioSkillEffects.Count; i++)
        {
            SoundInfo info = audioSkillEffects[i];

            if (info.CanRemove())
            {
                //技能音效播放完后 移除相关信息
                SoundInfo tempInfo = audioSkillEffects[i];

                // Stepping i back after RemoveAt stops the next element being skipped: removing
                // index 1 of [a,b,c] shifts c to index 1, and the decrement makes the loop test it
                // next.
                audioSkillEffects.RemoveAt(i);

                dicAudioUid.Remove(tempInfo.uID);

                i--;
            }
        }
    }

    /// <summary>
    /// Always stops and unregisters skill sounds, and scene sounds too unless isClearSceneEffect is
    /// false; the background, UI and guide/NPC slots are left untouched.
    /// </summary>
    public void Clear(bool isClearSceneEffect = true)
    {
        if (isClearSceneEffect)
        {
            for (int i = 0; i < audioSceneEffects.Count; i++)
            {
                SoundInfo info = audioSceneEffects[i];
                info.Stop();
                dicAudioUid.Remove(info.uID);
            }
            audioSceneEffects.Clear();
        }

        for (int i = 0; i < audioSkillEffects.Count; i++)
        {
            SoundInfo info = audioSkillEffects[i];
            info.Stop();
            dicAudioUid.Remove(info.uID);
        }

        audioSkillEffects.Clear();
    }

    public override void On_Destroy()
    {
        // Clear runs with its default argument, so scene effects are stopped as well.
        this.Clear();

        for (int i = 0; i < audioSourceList.Count; i++)
        {
            GameObject.Destroy(audioSourceList[i]);
        }

        // The template's GameObject is destroyed and the field set to null before base.On_Destroy
        // runs last.
        GameObject.Destroy(skillAudioTemplate.gameObject);
        skillAudioTemplate = null;

        base.On_Destroy();
    }
}
