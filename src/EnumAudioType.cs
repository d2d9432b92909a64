/// <summary>
/// Sound track of an Audio row ("soundTrackMark"); each track has its own volume.
/// </summary>
public enum EnumAudioType
{
    None = 0,
    /// <summary>
    /// 背景音乐
    /// </summary>
    Background = 1,
    /// <summary>
    /// 界面音效
    /// </summary>
    UI = 2,
    /// <summary>
    /// 场景音效
    /// </summary>
    SceneEffect = 3,
    /// <summary>
    /// 技能音效
    /// </summary>
    SkillEffect = 4,
    /// <summary>
    /// 新手引导和Npc音效
    /// </summary>
    GuideAndNpc = 5,
}
