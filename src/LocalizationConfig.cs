/*
 * Picks localized package paths and the chat-voice switch from Game.Instance.languageType; CN
 * keeps the caller's default path.
 */
using UnityEngine;

public class LocalizationConfig 
{

    static string[] configPaths = { string.Empty, "pkg_config_hk.slr", "pkg_config_en.slr" };

    static string[] uiTexturePaths = { string.Empty, "pkg_ui_texture_hk.slr", "pkg_ui_texture_en.slr" };


    public static string GetConfigPath(string defaultPath)
    {
        if (Game.Instance.languageType == EnumLanguageType.CN)
            return defaultPath;

        // Other languages index the arrays by the enum's integer value, so enum order must match
        // array order; a value of 2 returns "pkg_config_en.slr", and any value above 2 throws
        // IndexOutOfRangeException.
        return configPaths[(int)Game.Instance.languageType];
    }

    public static string GetUITexturePath(string defaultPath)
    {
        if (Game.Instance.languageType == EnumLanguageType.CN)
            return defaultPath;

        return uiTexturePaths[(int)Game.Instance.languageType];
    }

    public static bool IsNotShowChatVoice()
    {
        EnumLanguageType type = Game.Instance.languageType;
        if (type == (EnumLanguageType.EN)
            )
        {
            return true;
        }
        return false;
    }


}
