using System.IO;
using UnityEngine;
using MelreBex.Common.Utility;

/// <summary>
/// The game's resources: the version file of the asset bundles in use, and objects made from
/// Resources and from prefabs.
/// </summary>
public partial class ResourcesManager : MonoBehaviourSingleton<ResourcesManager>
{
    /// <summary>
    /// The version file beside the bundles: JSON of VersionInfo (name, hash, size in MB and
    /// dependencies of every bundle).
    /// </summary>
    public const string VersionFileName = "version.txt";

    public new static ResourcesManager Instance
    {
        get { return MonoBehaviourSingleton<ResourcesManager>.Instance; }
    }

    public VersionInfo CurrentVersionInfo { get; private set; }

    public override void OnInit()
    {
        CurrentVersionInfo = ReadVersionInfo(Path.Combine(AppConst.GetDataPath(), VersionFileName));
        base.OnInit();
    }

    /// <summary>
    /// The version file at path, or null (logged) when it is missing or unreadable.
    /// </summary>
    public static VersionInfo ReadVersionInfo(string path)
    {
        try
        {
            return JsonUtility.FromJson<VersionInfo>(File.ReadAllText(path));
        }
        catch (System.Exception e)
        {
            GameLog.LogCtrl.Error("version file " + path + ": " + e.Message);
            return null;
        }
    }

    /// <summary>
    /// A new object made from the Resources prefab at path, or null when there is none.
    /// </summary>
    public Object Load(string path)
    {
        Object prefab = Resources.Load(path);
        if (prefab == null)
        {
            GameLog.LogCtrl.Error("no resource " + path);
            return null;
        }
        return Object.Instantiate(prefab);
    }

    public GameObject ResourcesInstance(GameObject prefab, Vector3 position, Quaternion rotation)
    {
        return (GameObject)Object.Instantiate(prefab, position, rotation);
    }
}
