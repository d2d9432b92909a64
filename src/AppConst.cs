using UnityEngine;

/// <summary>
/// Where the game's data lives.
/// </summary>
public static class AppConst
{
    /// <summary>
    /// The folder holding the asset bundles and the version file: the downloaded copy when one
    /// exists, else the one shipped with the game.
    /// </summary>
    public static string GetDataPath()
    {
        string download = MelreBex.Common.Load.WWWPathManager.DownLoadPath;
        if (System.IO.File.Exists(download + ResourcesManager.VersionFileName))
        {
            return download;
        }
        return MelreBex.Common.Load.WWWPathManager.StreamPath;
    }
}
