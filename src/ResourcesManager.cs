using System.Collections;
using System.Collections.Generic;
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

    /// <summary>
    /// The update screen's texts by ResourceStringDefine id, read before the tables are.
    /// </summary>
    private readonly Dictionary<int, string> m_UpdateTips = new Dictionary<int, string>();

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
    /// Reads the update screen's texts from Resources "Update/UpdateTips" (lines "id=text").
    /// </summary>
    public void InitUpdateTips()
    {
        m_UpdateTips.Clear();
        TextAsset tips = Resources.Load<TextAsset>("Update/UpdateTips");
        foreach (string line in tips.text.Split('\n'))
        {
            int equals = line.IndexOf('=');
            if (equals > 0)
            {
                m_UpdateTips[int.Parse(line.Substring(0, equals))] = line.Substring(equals + 1).Trim();
            }
        }
    }

    public string GetUpdateTips(int id)
    {
        string text;
        return m_UpdateTips.TryGetValue(id, out text) ? text : string.Empty;
    }

    /// <summary>
    /// Checks the bundles against the version file (there is no download host, so the shipped
    /// or downloaded ones are all there is), showing its progress on the update screen, then
    /// starts the game.
    /// </summary>
    public void StartCheck()
    {
        StartCoroutine(Check());
    }

    private IEnumerator Check()
    {
        Singleton<MessageController>.Instance.SendNotification("update_message", this, GetUpdateTips(ResourceStringDefine.START));
        yield return null;
        CurrentVersionInfo = ReadVersionInfo(Path.Combine(AppConst.GetDataPath(), VersionFileName));
        List<string> missing = new List<string>();
        if (CurrentVersionInfo != null)
        {
            foreach (VersionItem item in CurrentVersionInfo.ItemList)
            {
                if (!Directory.Exists(Path.Combine(AppConst.GetDataPath(), item.Name)))
                {
                    missing.Add(item.Name);
                }
            }
        }
        if (CurrentVersionInfo == null || missing.Count > 0)
        {
            if (CurrentVersionInfo != null)
            {
                GameLog.LogCtrl.Error("bundles missing: " + string.Join(", ", missing) + " (" + CurrentVersionInfo.GetUpdateSizeStr(missing) + ")");
            }
            Singleton<MessageController>.Instance.SendNotification("update_message", this, GetUpdateTips(ResourceStringDefine.DOWNLOADING_ERROR));
            yield break;
        }
        GameLog.LogCtrl.Info("version " + CurrentVersionInfo.ConfigVersion + ": " + CurrentVersionInfo.ItemList.Count + " bundles, " + CurrentVersionInfo.GetTotalSize().ToString("0.00") + "MB");
        Singleton<MessageController>.Instance.SendNotification("update_message", this, GetUpdateTips(ResourceStringDefine.EXTRACT));
        yield return null;
        StartGame();
    }

    private void StartGame()
    {
        Singleton<GameStateManager>.Instance.SetActiveState(GameStateType.StartGame);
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

    /// <summary>
    /// A new object made from the asset of the bundle, or null when there is none.
    /// </summary>
    public GameObject Load(string assetBundleName, string assetName, bool isSync, bool instantiate, int priority)
    {
        if (!instantiate)
        {
            return MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAsset<GameObject>(assetBundleName, assetName);
        }
        return MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAssetSyncWithInstantiate<GameObject>(assetBundleName, assetName);
    }

    /// <summary>
    /// Destroys an object Load made.
    /// </summary>
    public void Delete(GameObject go, bool immediate)
    {
        if (go == null)
        {
            return;
        }
        if (immediate)
        {
            Object.DestroyImmediate(go);
        }
        else
        {
            Object.Destroy(go);
        }
    }

    public GameObject ResourcesInstance(GameObject prefab, Vector3 position, Quaternion rotation)
    {
        return (GameObject)Object.Instantiate(prefab, position, rotation);
    }
}
