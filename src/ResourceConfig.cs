/// <summary>
/// Holds two sets of static lookup values: integer ids for text used by the loading and update
/// flow, and the file names of asset bundles, all with the .slr extension. PrototypeManager passes
/// PKG_CONFIG through LocalizationConfig.GetConfigPath to open, read from and unload the config
/// bundle. The fields are static readonly rather than const, so they are read at run time and
/// cannot serve as switch case labels or attribute arguments.
/// </summary>
public class ResourceStringDefine
{
    /// <summary>
    /// START through READING_SWITCH_FORMAT_ERROR take the consecutive values 1 to 8.
    /// </summary>
    public static readonly int START = 1;
    public static readonly int EXTRACT = 2;
    public static readonly int LOADING_ASSETS = 3;
    public static readonly int LOADING_SERVER_SWITCH = 4;
    public static readonly int DOWNLOADING_ERROR = 5;
    public static readonly int DOWNLOADING_PROGRESS = 6;
    public static readonly int READING_SWITCH_ERROR = 7;
    public static readonly int READING_SWITCH_FORMAT_ERROR = 8;

    /// <summary>
    /// The later ids are assigned out of declaration order, so the next free value has to be found
    /// by reading all of them rather than taking the last one.
    /// </summary>
    public static readonly int APP_UPDATE_NECESSARY = 14;   //跨版本需更新PopUI文字
    public static readonly int RESOURCE_LOAD = 3;   //更新资源加载资源
    public static readonly int NO_WIFI_UPDATE = 9;      //未连接wifi，跨版本更新时弹出重试
    public static readonly int GAME_VERSION = 10; //更新界面显示游戏版本号
    public static readonly int INNER_VERSION = 11; //更新界面显示内部版本号
    public static readonly int RES_VERSION = 12; //更新界面显示资源版本号
    public static readonly int NOT_ENGOUGH_STORAGE = 13; //手机空间不足下载失败
    public static readonly int BUTTON_LABEL = 15; //更新界面按钮文字
}

/// <summary>
/// Each value is a bare bundle file name rather than a full path, as PKG_CONFIG shows by going
/// through LocalizationConfig.GetConfigPath before use.
/// </summary>
public class ResourceAssetbundleDefine
{
    /// <summary>
    /// This bundle holds the XML tables that PrototypeManager loads, and it stays open only for the
    /// duration of LoadConfigData.
    /// </summary>
    public static readonly string PKG_CONFIG = "pkg_config.slr";
    public static readonly string PKG_SHADER = "pkg_shader.slr";
    public static readonly string PKG_AUDIO_BGM = "pkg_audio_bgm.slr";
    public static readonly string PKG_AUDIO_UI = "pkg_audio_ui.slr";
    public static readonly string PKG_AUDIO_EFFECT = "pkg_audio_effect.slr";
    public static readonly string PKG_AUDIO_MOVIE = "pkg_audio_movie.slr";
    public static readonly string PKG_FONT = "pkg_font.slr";
    public static readonly string PKG_UI_PANEL = "pkg_ui_panel.slr";
    public static readonly string PKG_UI_CONTROL = "pkg_ui_control.slr";
    public static readonly string PKG_UI_LUA = "pkg_ui_lua.slr";
    public static readonly string PKG_UI_TEXTURE = "pkg_ui_texture.slr";
    public static readonly string PKG_ATLAS_COMMON = "pkg_atlas_common.slr";
    public static readonly string PKG_ATLAS_CREATEPLAYER = "pkg_atlas_createplayer.slr";
    public static readonly string PKG_ATLAS_EMOJI = "pkg_atlas_emoji.slr";
    public static readonly string PKG_ATLAS_HUODONG = "pkg_atlas_huodong.slr";
    public static readonly string PKG_ATLAS_MAIL = "pkg_atlas_mail.slr";
    public static readonly string PKG_ATLAS_MAIN = "pkg_atlas_main.slr";
    public static readonly string PKG_ATLAS_MISSION = "pkg_atlas_mission.slr";
    public static readonly string PKG_ATLAS_MOUNTS = "pkg_atlas_mounts.slr";
    public static readonly string PKG_ATLAS_PET = "pkg_atlas_pet.slr";
    public static readonly string PKG_ATLAS_SKILL = "pkg_atlas_skill.slr";
    public static readonly string PKG_ATLAS_TEAM = "pkg_atlas_team.slr";
    public static readonly string PKG_ATLAS_XUNLU = "pkg_atlas_xunlu.slr";
    public static readonly string PKG_ATLAS_LOADINGFRAME = "pkg_atlas_loadingframe.slr";
    /// <summary>
    /// The PKG_ROLE_* names follow the pattern pkg_role_&lt;kind&gt;.slr, just as the atlas, audio
    /// and scene groups use their own prefixes.
    /// </summary>
    public static readonly string PKG_ROLE_ANIMATOR = "pkg_role_animator.slr";
    public static readonly string PKG_ROLE_COLLECT = "pkg_role_collect.slr";
    public static readonly string PKG_ROLE_MONSTER = "pkg_role_monster.slr";
    public static readonly string PKG_ROLE_MOUNT = "pkg_role_mount.slr";
    public static readonly string PKG_ROLE_NPC = "pkg_role_npc.slr";
    public static readonly string PKG_ROLE_PET = "pkg_role_pet.slr";
    public static readonly string PKG_ROLE_PLAYER = "pkg_role_player.slr";
    public static readonly string PKG_ROLE_TEST = "pkg_role_test.slr";
    public static readonly string PKG_ROLE_WEAPON = "pkg_role_weapon.slr";
    public static readonly string PKG_ROLE_WINGS = "pkg_role_wings.slr";
    public static readonly string PKG_ROLE_DROP = "pkg_role_drop.slr";
    public static readonly string PKG_SCENE_COMMON_EFFECTS = "pkg_scene_common_effects.slr";
    public static readonly string PKG_SCENE_COMMON_PREFABS = "pkg_scene_common_prefabs.slr";
    public static readonly string PKG_LUA_HOTFIX = "pkg_lua_hotfix.slr";
}
