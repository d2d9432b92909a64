/*
 * Loads AssetBundle files from the data path, keeps loaded bundles with reference counts and
 * dependency lists, and serves assets from them either synchronously or through queued
 * asynchronous operations. Synchronous calls load the bundle at once, and for a newly loaded
 * bundle also its dependencies. Asynchronous calls register requests in dictLoadingFiles; Update
 * completes those requests, moves the bundles into dictLoadedBundles and runs their callbacks.
 * Update then works through the single-asset operations and, only once they are gone, the batch
 * operations, starting one asset load at a time. Unloading lowers a bundle's count and, at zero,
 * unloads it and releases each recorded dependency in turn. UI panels and controls go into a
 * separate cache outside this counting.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using MelreBex.Common.Utility;
using MelreBex.Blade.FileAPI;

public class AssetBundleManager : MonoBehaviourSingleton<AssetBundleManager>
{
    /// <summary>
    /// 字典：已经加载完成的AssetBundle
    /// </summary>
    private Dictionary<string, LoadedAssetBundle> dictLoadedBundles;
    /// <summary>
    /// 字典：正在加载中的AssetBundle
    /// </summary>
    private Dictionary<string, AssetBundleAsyncLoader> dictLoadingFiles;
    /// <summary>
    /// 字典：已经加载完成的AssetBundle中的依赖项
    /// </summary>
    private Dictionary<string, List<string>> dictDependencies;
    /// <summary>
    /// 加载中的操作
    /// </summary>
    private List<AssetBundleAsyncLoadOperation> lsInProgressOperations;
    /// <summary>
    /// 批次加载中的操作
    /// </summary>
    private List<AssetBundleAsyncLoadOperation> lsBatchInProgressOperations;

    private const string kSimulateAssetBundles = "SimulateAssetBundles";

    static int simulateAssetBundleInEditor = -1;

    /// <summary>
    /// 临时存储要移除的key
    /// </summary>
    private List<string> lsKeyToRemove;

    /// <summary>
    ///变体列表.
    /// </summary>
    private List<string> lsActiceVariants;
    /// <summary>
    /// Keyed by full file path rather than bundle name. Only loadUI fills it, and its bundles never
    /// pass through reference counting or UnloadAssetBundle.
    /// </summary>
    private Dictionary<string, AssetBundle> uiabs = new Dictionary<string, AssetBundle>();

    /// <summary>
    /// 初始化
    /// </summary>
    public override void OnInit()
    {
        // The load methods and Update dereference these collections, so they are created here
        // before base.OnInit runs.
        dictLoadedBundles = new Dictionary<string, LoadedAssetBundle>();
        dictLoadingFiles = new Dictionary<string, AssetBundleAsyncLoader>();
        dictDependencies = new Dictionary<string, List<string>>();
        lsInProgressOperations = new List<AssetBundleAsyncLoadOperation>();
        lsBatchInProgressOperations = new List<AssetBundleAsyncLoadOperation>();
        // Shared scratch list. Update fills it with bundle names in its first phase and with
        // operation Ids in the later phases, clearing it between them.
        lsKeyToRemove = new List<string>();

        lsActiceVariants = new List<string>();

        base.OnInit();
    }


    /// <summary>
    /// 激活变体
    /// </summary>
    public List<string> ActiveVariants
    {
        get { return lsActiceVariants; }
        set { lsActiceVariants = value; }
    }

    /// <summary>
    /// 异步加载指定名称的AssetBundle
    /// </summary>
    /// <param name="abName"></param>
    public void LoadAssetBundleAsync(string abName, Action callback)
    {
        // The callback runs at once if the bundle is already loaded, or is chained onto a pending
        // request for it. Otherwise it runs once Update sees this bundle's own file finish, and
        // dependencies are separate entries that may finish on other frames.
        bool loadCompleted = loadAssetBundle(abName, false, callback);
        if (loadCompleted == false)
        {
            // Dependencies are requested only when this call started a new request, and each one
            // gets its reference count raised.
            loadDependencies(abName, true);
        }
    }
    /// <summary>
    /// 加载指定名称的AssetBundle
    /// </summary>
    /// <param name="abName"></param>
    public void LoadAssetBundle(string abName)
    {
        // A bundle that is already loaded, or still loading asynchronously, returns at once
        // without a second load. A file that fails to load also returns true, so dependencies are
        // loaded only after a new bundle was really added.
        bool loadCompleted = loadAssetBundleSync(abName, false);
        if (loadCompleted == false)
        {
            loadDependencies(abName, false);
        }
    }

    /// <summary>
    /// 判断指定的AssetBundle是否已经加载完成
    /// </summary>
    /// <param name="abName"></param>
    /// <returns></returns>
    public bool IsContainsAssetBundle(string abName)
    {
        // Checks only the bundle itself, while GetLoadedAssetBundle also requires every recorded
        // dependency.
        return dictLoadedBundles.ContainsKey(abName);
    }

    /// <summary>
    /// Returns null both for an unknown bundle and for one whose recorded dependencies are not all
    /// loaded, so unloadAssetBundle ignores a bundle while any dependency is still missing.
    /// </summary>
    public LoadedAssetBundle GetLoadedAssetBundle(string abName)
    {
        LoadedAssetBundle bundle = null;
        dictLoadedBundles.TryGetValue(abName, out bundle);
        if (bundle == null)
            return null;

        // No dependencies are recorded, only the bundle itself is required.
        List<string> dependentLists = null;
        if (dictDependencies.TryGetValue(abName, out dependentLists) == false)
            return bundle;

        // Make sure all dependencies are loaded
        foreach (var dependentName in dependentLists)
        {
            LoadedAssetBundle dependentBundle;
            dictLoadedBundles.TryGetValue(dependentName, out dependentBundle);
            if (dependentBundle == null) return null;
        }

        return bundle;
    }

    /// <summary>
    /// 卸载指定的AssetBundle
    /// </summary>
    /// <param name="abName"></param>
    public void UnloadAssetBundle(string abName)
    {
        // The bundle's own count is released first; its dependencies are released only when it
        // is unloaded, as they hold one reference for each loaded parent. Once a dependency is
        // gone, GetLoadedAssetBundle would return null for the parent and the parent could no
        // longer be found.
        unloadAssetBundle(abName);
    }

    //加载UI面板(不卸载)
    public UnityEngine.Object LoadUIControl(string name)
    {
       return loadUI(ResourceAssetbundleDefine.PKG_UI_CONTROL, name);
    }

    public UnityEngine.Object LoadUI(string name)
    {
       return loadUI(ResourceAssetbundleDefine.PKG_UI_PANEL, name);
    }
    /// <summary>
    /// Loads the whole UI bundle file synchronously on first use and keeps it in uiabs for later
    /// calls. The version-info check only gates the call and is not otherwise read here.
    /// </summary>
    private UnityEngine.Object loadUI(string abName,string aName)
    {
        if (MonoBehaviourSingleton<ResourcesManager>.Instance.CurrentVersionInfo == null)
        {
            GameLog.LogCtrl.Error("本地版本文件为空！");
            return null;
        }
        AssetBundle ab = null;
        string url = Path.Combine(AppConst.GetDataPath(), abName);
        if (uiabs.ContainsKey(url))
        {
            ab = uiabs[url];
        }
        else
        {
            // The result of LoadFromFile is cached even when it is null, so a missing file is not
            // retried on later calls, and each such call logs the not-found error.
            uiabs.Add(url, AssetBundle.LoadFromFile(url));
            ab = uiabs[url];
        }

        if (ab == null)
        {
            Debug.LogError("没有找到 " + abName);
            return null;
        }
        // No instance is created here; the asset object from the bundle is returned as is.
        UnityEngine.Object uiObj = ab.LoadAsset(aName);
        if (uiObj == null)
        {
            Debug.LogError(abName + " 中没有找到 " + aName);
            return null;
        }
        return uiObj;
    }

    /// <summary>
    /// 加载UI小图片资源
    /// </summary>
    /// <param name="texName"></param>
    /// <returns></returns>
    public Texture LoadUITexture(string texName)
    {
        if (string.IsNullOrEmpty(texName))
        {
            return null;
        }

        // A path containing either separator is reduced with
        // Utilities.GetFileNameWithoutExtension, so callers may pass a full path.
        if (texName.Contains("\\") || texName.Contains("/"))
        {
            texName = Utilities.GetFileNameWithoutExtension(texName);
        }

        LoadedAssetBundle package = null;
        // Looks first in the bundle named by LocalizationConfig.GetUITexturePath. That bundle must
        // already be loaded, for example by LoadAtlas; if it is not, the result is null and
        // nothing is logged.
        dictLoadedBundles.TryGetValue(LocalizationConfig.GetUITexturePath(ResourceAssetbundleDefine.PKG_UI_TEXTURE), out package);
        if (package != null && package.AB != null)
        {
            AssetBundle ab = package.AB;
            UnityEngine.Object tex = ab.LoadAsset(texName);
            if (tex == null)
            {
                // A texture missing from the localized bundle falls back to the base
                // PKG_UI_TEXTURE bundle, which logs an error if it lacks the texture too.
                return LoadCNUITexture(texName);
            }

            return (Texture)tex;
        }

        return null;
    }

    /// <summary>
    /// Reads only the base texture bundle and does not reduce paths the way LoadUITexture does.
    /// </summary>
    public Texture LoadCNUITexture(string texName)
    {
        LoadedAssetBundle package = null;
        dictLoadedBundles.TryGetValue(ResourceAssetbundleDefine.PKG_UI_TEXTURE, out package);
        if (package != null && package.AB != null)
        {
            AssetBundle ab = package.AB;
            UnityEngine.Object tex = ab.LoadAsset(texName);
            if (tex == null)
            {
                Debug.LogError(ResourceAssetbundleDefine.PKG_UI_TEXTURE + " 中没有找到 " + texName);
                return null;
            }

            return (Texture)tex;
        }

        return null;
    }

    /// <summary>
    /// Loads each atlas and the base UI texture bundle synchronously, together with their
    /// dependencies, so that LoadUITexture and LoadCNUITexture can read from them.
    /// </summary>
    public void LoadAtlas()
    {
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_COMMON);
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_CREATEPLAYER);
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_EMOJI);
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_HUODONG);
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_MAIL);
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_MAIN);
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_MISSION);
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_MOUNTS);
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_PET);
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_SKILL);
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_TEAM);
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_XUNLU);
        LoadAssetBundle(ResourceAssetbundleDefine.PKG_ATLAS_LOADINGFRAME);

        LoadAssetBundle(ResourceAssetbundleDefine.PKG_UI_TEXTURE);

        // The localized texture bundle is loaded as well, but only when its name differs from the
        // base bundle's name.
        if (!ResourceAssetbundleDefine.PKG_UI_TEXTURE.Equals(LocalizationConfig.GetUITexturePath(ResourceAssetbundleDefine.PKG_UI_TEXTURE)))
        {
            LoadAssetBundle(LocalizationConfig.GetUITexturePath(ResourceAssetbundleDefine.PKG_UI_TEXTURE));
        }
    }

    /// <summary>
    /// 获得角色批次.
    /// </summary>
    public AssetBundleBatch GetRoleBatch(string path)
    {
        // Picks the bundle from the first matching Role subfolder in the order below, matching
        // backslash separators only. A path that matches none logs an error and leaves
        // AssetBundleName null.
        AssetBundleBatch assetBatch = new AssetBundleBatch();
        if (path.Contains("Role\\Animator"))
        {
            assetBatch.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_ANIMATOR;
        }
        else if (path.Contains("Role\\Collect"))
        {
            assetBatch.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_COLLECT;
        }
        else if (path.Contains("Role\\Monster"))
        {
            assetBatch.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_MONSTER;
        }
        else if (path.Contains("Role\\Mount"))
        {
            assetBatch.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_MOUNT;
        }
        else if (path.Contains("Role\\NPC"))
        {
            assetBatch.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_NPC;
        }
        else if (path.Contains("Role\\Pet"))
        {
            assetBatch.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_PET;
        }
        else if (path.Contains("Role\\Player"))
        {
            assetBatch.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_PLAYER;
        }
        else if (path.Contains("Role\\Test"))
        {
            assetBatch.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_TEST;
        }
        else if (path.Contains("Role\\Weapon"))
        {
            assetBatch.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_WEAPON;
        }
        else if (path.Contains("Role\\Wings"))
        {
            assetBatch.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_WINGS;
        }
        else if (path.Contains("Role\\Drop"))
        {
            assetBatch.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_DROP;
        }
        else
        {
            GameLog.LogCtrl.Error("未知的Path:" + path);
        }
        // The full path is assigned here, and the AssetName setter passes it through
        // FilePathHelper.GetFileNameWithoutExtension before storing it.
        assetBatch.AssetName = path;
        return assetBatch;
    }

    /// <summary>
    /// Returns an Object.Instantiate clone rather than the bundle's own asset; returns null when
    /// LoadAsset finds nothing.
    /// </summary>
    public T LoadAssetSyncWithInstantiate<T>(string assetbundleName, string assetName) where T : UnityEngine.Object
    {
        T asset = LoadAsset<T>(assetbundleName, assetName);
        if (asset != null)
        {
            return (T)UnityEngine.Object.Instantiate(asset);
        }
        else
            return null;
    }

		
    /// <summary>
    /// 从AssetBundle中加载指定名称的素材
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="assetBundleName"></param>
    /// <param name="assetName"></param>
    /// <returns></returns>
    public T LoadAsset<T>(string assetBundleName, string assetName) where T : UnityEngine.Object
    {
        T asset = null;
        if (string.IsNullOrEmpty(assetBundleName) || string.IsNullOrEmpty(assetName))
        {
            return asset;
        }

        LoadedAssetBundle package = null;
        dictLoadedBundles.TryGetValue(assetBundleName, out package);
        if (package == null)
        {
            // A bundle that is not loaded yet is logged as an error and then loaded synchronously
            // with its dependencies, so the call still succeeds when the file exists.
            Debug.LogError("还没有加载AssetBundle:" + assetBundleName);
            LoadAssetBundle(assetBundleName);
            dictLoadedBundles.TryGetValue(assetBundleName, out package);
        }
        // Null here means the file could not be loaded. A bundle still loading asynchronously also
        // stays absent, because loadAssetBundleSync returns early for it.
        if (package == null)
        {
            return asset;
        }
        // Typed LoadAsset returns null when the bundle has no asset of that name and type.
        return package.AB.LoadAsset<T>(assetName);
    }

    /// <summary>
    /// 异步加载素材资源
    /// </summary>
    /// <param name="abName"></param>
    /// <param name="assetName"></param>
    /// <param name="callback"></param>
    public void LoadAssetAsync(string abName, string assetName,Action<UnityEngine.Object> callback)
    {
        // assetName must not be null. Paths are reduced to a bare name before the search for a
        // duplicate operation.
        if (assetName.Contains("\\") || assetName.Contains("/"))
        {
            assetName = Utilities.GetFileNameWithoutExtension(assetName);
        }

        // If an operation for the same bundle and asset is already queued, it only gains this
        // callback, so one load serves all its callers. AddCallback drops a null callback.
        var loadOperation = lsInProgressOperations.Find((AssetBundleAsyncLoadOperation p) =>
        {
            return p.LoadBatches[0].AssetBundleName == abName && p.LoadBatches[0].AssetName == assetName;
        });
        if (loadOperation != null)
        {
            loadOperation.AddCallback(callback);
        }
        else
        {
            // The bundle is requested before the operation is queued; Update starts the asset load
            // only when no bundle file is pending.
            LoadAssetBundleAsync(abName, null);

            loadOperation = new AssetBundleAsyncLoadOperation();
            loadOperation.AddCallback(callback);
            loadOperation.LoadBatches = new List<AssetBundleBatch>();
            AssetBundleBatch batch = new AssetBundleBatch();
            batch.AssetBundleName = abName;
            batch.AssetName = assetName;
            loadOperation.LoadBatches.Add(batch);

            lsInProgressOperations.Add(loadOperation);
        }
    }

    /// <summary>
    /// 按照批次加载素材资源
    /// </summary>
    /// <param name="assetList"></param>
    /// <param name="callback"></param>
    public void LoadAssetBatchAsync(AssetBundleBatch[] assetList,Action<UnityEngine.Object[]> callback)
    {
        for (int i = 0; i < assetList.Length; i++)
        {
            AssetBundleBatch item = assetList[i];
            if (item.AssetName.Contains("\\") || item.AssetName.Contains("/"))
            {
                item.AssetName = Utilities.GetFileNameWithoutExtension(item.AssetName);
            }
        }

        // Every listed bundle is requested, duplicates included. loadAssetBundle reports repeats
        // as loading or loaded, so only one file request is made per bundle.
        for (int i = 0; i < assetList.Length; i++)
        {
            AssetBundleBatch item = assetList[i];
            LoadAssetBundleAsync(item.AssetBundleName, null);
        }

        // A batch is never merged with queued ones. AddBatchCallback keeps only the last non-null
        // callback, and the operation runs only after the single-asset operations are done.
        AssetBundleAsyncLoadOperation loadOperation = new AssetBundleAsyncLoadOperation();
        loadOperation.LoadBatches = new List<AssetBundleBatch>();
        loadOperation.LoadBatches.AddRange(assetList);
        loadOperation.AddBatchCallback(callback);

        lsBatchInProgressOperations.Add(loadOperation);
    }

    /// <summary>
    /// Returns true when the bundle is already loaded or already loading. It returns false only
    /// when it started a new file request, which tells the caller to request dependencies.
    /// </summary>
    private bool loadAssetBundle(string abName, bool isAddRefCount, Action callback)
    {
        LoadedAssetBundle package = null;
        dictLoadedBundles.TryGetValue(abName, out package);
        if (package != null)
        {
            // Reference counts are raised only for dependency loads; a direct load of an already
            // loaded bundle leaves its count unchanged.
            if (isAddRefCount)
            {
                package.ReferenceCount++;
            }

            //执行回调
            if (callback != null)
            {
                callback();
            }

            return true;
        }

        // A bundle already loading is reported as done so it is not requested twice. In that case
        // the new callback runs once the load finishes.
        AssetBundleAsyncLoader loading = null;
        if (dictLoadingFiles.TryGetValue(abName, out loading))
        {
            if (isAddRefCount)
            {
                // For a dependency that is still loading, the count is raised after Update adds
                // the bundle, keeping one reference per parent. If that load fails, the lookup
                // misses and nothing changes.
                loading.Callback += () => { LoadedAssetBundle loaded; if (dictLoadedBundles.TryGetValue(abName, out loaded)) loaded.ReferenceCount++; };
            }
            loading.Callback += callback;
            return true;
        }

        string url = Path.Combine(AppConst.GetDataPath(), abName);
        AssetBundleAsyncLoader request = new AssetBundleAsyncLoader();
        request.Request = AssetBundle.LoadFromFileAsync(url);
        // Once Update adds the bundle, its entry starts with a count of 1, standing for the
        // requester that created this request.
        request.Callback = callback;

        dictLoadingFiles.Add(abName, request);

        return false;
    }

    /// <summary>
    /// Same return contract as loadAssetBundle, but the file is read with a blocking LoadFromFile.
    /// A bundle still loading asynchronously returns true without waiting, so it is not yet
    /// available to the caller.
    /// </summary>
    private bool loadAssetBundleSync(string abName, bool isAddRefCount)
    {
        LoadedAssetBundle package = null;
        dictLoadedBundles.TryGetValue(abName, out package);
        if (package != null)
        {
            if (isAddRefCount)
            {
                package.ReferenceCount++;
            }
            return true;
        }

        if (dictLoadingFiles.ContainsKey(abName))
        {
            return true;
        }

        string url = Path.Combine(AppConst.GetDataPath(), abName);
        // The new entry starts with a reference count of 1 and is added only when LoadFromFile
        // returns a bundle.
        AssetBundle loadedAB = AssetBundle.LoadFromFile(url);
        if (loadedAB == null)
        {
            Debug.LogError(abName + "是一个不合法的AssetBundle");
            // Returning true here stops the caller from loading dependencies for a bundle that
            // failed.
            return true;
        }
        dictLoadedBundles.Add(abName, new LoadedAssetBundle(loadedAB));

        return false;
    }

    /// <summary>
    /// Called right after the bundle itself was newly requested or loaded. It takes the dependency
    /// names from CurrentVersionInfo.GetDepend.
    /// </summary>
    private void loadDependencies(string abName, bool isAsync)
    {
        if (MonoBehaviourSingleton<ResourcesManager>.Instance.CurrentVersionInfo == null)
        {
            GameLog.LogCtrl.Error("本地版本文件为空！");
            return;
        }

        string[] dependentBundles = MonoBehaviourSingleton<ResourcesManager>.Instance.CurrentVersionInfo.GetDepend(abName);
        // A bundle with no dependencies gets no entry in dictDependencies, which
        // GetLoadedAssetBundle and unloadDependencies treat as nothing to check or release.
        if (dependentBundles.Length == 0)
            return;

        var lsDependent = new List<string>();
        lsDependent.AddRange(dependentBundles);
        dictDependencies.Add(abName, lsDependent);

        // Each dependency is loaded with isAddRefCount true, which raises its count if it is
        // already present. The dependencies' own dependencies are not requested here.
        foreach (string item in lsDependent)
        {
            if (isAsync)
            {
                loadAssetBundle(item, true, null);
            }
            else
            {
                loadAssetBundleSync(item, true);
            }
        }
    }

    /// <summary>
    /// Each call runs up to three phases in order: it finishes bundle file requests, then
    /// single-asset operations, then batch operations. Each later phase waits until the earlier
    /// queue is empty.
    /// </summary>
    void Update()
    {
        //加载AB文件
        lsKeyToRemove.Clear();
        // Finished keys are collected instead of removed inside the loop, because a Dictionary
        // cannot change while it is being enumerated.
        foreach (var item in dictLoadingFiles)
        {
            var request = item.Value.Request;
            if (request.isDone)
            {
                // Both null tests are used because a Unity object can compare equal to null after
                // it is destroyed, even while the reference itself is set.
                AssetBundle ab = request.assetBundle;

                //加载完成
                if (ab == null || ab.Equals(null))
                {
                    //出错了
                    Debug.Log(item.Key + "是一个不合法的AssetBundle");
                    // A failed key is still queued, so its callbacks run below even though the
                    // bundle never reaches dictLoadedBundles.
                    lsKeyToRemove.Add(item.Key);
                    continue;
                }

                // A name already in dictLoadedBundles keeps its existing entry and count.
                if (!dictLoadedBundles.ContainsKey(item.Key))
                {
                    dictLoadedBundles.Add(item.Key, new LoadedAssetBundle(ab));
                }
                lsKeyToRemove.Add(item.Key);
            }
        }

        // Callbacks run only after every bundle that finished this frame is stored, so a callback
        // can use any of them.
        foreach (var item in lsKeyToRemove)
        {
            if (dictLoadingFiles.ContainsKey(item) && dictLoadingFiles[item].Callback != null)
            {
                dictLoadingFiles[item].Callback();
            }
            dictLoadingFiles.Remove(item);
        }


        lsKeyToRemove.Clear();

        //丢弃下列流程
        if (dictLoadingFiles.Count > 0)
        {
            // Asset loads wait until no bundle file is pending, so a dependency requested along
            // with its parent is loaded before any asset is read.
            return;
        }

        //从AssetBundle加载素材
        for (int i = 0; i < lsInProgressOperations.Count; i++)
        {
            // Operations are served in list order with at most one LoadAssetAsync in flight. A
            // finished one delivers its asset and the loop continues; an unfinished one stops the
            // loop, and starting a new load also stops it.
            var loadOperation = lsInProgressOperations[i];
            if (loadOperation.IsLoad)
            {
                if (loadOperation.RequestList[0].isDone)
                {
                    //回调
                    loadOperation.ExecuteCallback();
                    // Removals are marked by Id rather than index, so the list does not change
                    // while the loop is still indexing it.
                    lsKeyToRemove.Add(loadOperation.Id);

                    continue;
                }
                else
                {
                    break;
                }
            }

            // No bundle file is loading here, so an operation whose bundle is missing is dropped,
            // and later operations in the list can still start.
            if (!IsContainsAssetBundle(loadOperation.LoadBatches[0].AssetBundleName))
            {
                lsKeyToRemove.Add(loadOperation.Id);
                continue;
            }

            LoadedAssetBundle package = null;
            if (!dictLoadedBundles.TryGetValue(loadOperation.LoadBatches[0].AssetBundleName, out package))
            {
                continue;
            }

            //确定AssetBundle中有素材
            if (!package.AB.Contains(loadOperation.LoadBatches[0].AssetName))
            {
                // An asset missing from the bundle ends the operation without calling its
                // callbacks.
                GameLog.LogCtrl.Error(string.Format("AssetBundle:{0}没有{1}素材！", loadOperation.LoadBatches[0].AssetBundleName, loadOperation.LoadBatches[0].AssetName));
                lsKeyToRemove.Add(loadOperation.Id);
            }
            else
            {
                loadOperation.RequestList.Add(package.AB.LoadAssetAsync(loadOperation.LoadBatches[0].AssetName));
                loadOperation.IsLoad = true;
                break;
            }
        }

        foreach (var item in lsKeyToRemove)
        {
            var delItem = lsInProgressOperations.Find((AssetBundleAsyncLoadOperation p) => { return p.Id == item; });
            if(delItem!=null)
            {
                lsInProgressOperations.Remove(delItem);
            }
        }

        lsKeyToRemove.Clear();

        //丢弃下列流程
        if (lsInProgressOperations.Count > 0)
        {
            // Batch operations wait until every single-asset operation has finished.
            return;
        }

        //按照批次
        for (int i = 0; i < lsBatchInProgressOperations.Count; i++)
        {
            // Every path through this body ends in break, so only the first batch operation
            // advances, by at most one step per call. Example: with two present entries, one call
            // starts entry 0, a later call caches it and starts entry 1, a later one caches that
            // and sets IsLoad, and the next call delivers both assets and removes the operation.
            var loadOperation = lsBatchInProgressOperations[i];
            if (loadOperation.IsLoad)
            {
                GameLog.LogCtrl.Debug("批次全部加载完毕");
                loadOperation.ExecuteBatchCallback();
                lsKeyToRemove.Add(loadOperation.Id);

                break;
            }

            // -1 marks a batch that has not started; the first step moves it to entry 0.
            if (loadOperation.CurrentBatchIndex == -1)
            {
                loadOperation.CurrentBatchIndex = 0;
            }

            if (loadOperation.RequestList.Count > 0)
            {
                if (loadOperation.RequestList[0].isDone)
                {
                    GameLog.LogCtrl.Debug("加载完毕。");
                    // A finished request moves its asset into the cache, and the same call goes
                    // straight on to the next entry.
                    loadOperation.CurrentBatchIndex++;
                    loadOperation.CacheBatchAsset();

                    //继续下一个加载
                }
                else
                {
                    break;
                }
            }

            // IsLoad only marks completion here; the callback runs on the following call, at the
            // top of the loop.
            if (loadOperation.LoadBatches.Count <= loadOperation.CurrentBatchIndex)
            {
                //全部加工完毕
                loadOperation.IsLoad = true;
                break;
            }

            if (!IsContainsAssetBundle(loadOperation.LoadBatches[loadOperation.CurrentBatchIndex].AssetBundleName))
            {
                // No bundle file is loading here, so an entry whose bundle is missing is skipped
                // like a missing asset, which resumes on the next frame.
                loadOperation.CurrentBatchIndex++;
                break;
            }
            LoadedAssetBundle package = null;
            if (!dictLoadedBundles.TryGetValue(loadOperation.LoadBatches[loadOperation.CurrentBatchIndex].AssetBundleName, out package))
            {
                break;
            }
            //确定AssetBundle中有素材
            if (!package.AB.Contains(loadOperation.LoadBatches[loadOperation.CurrentBatchIndex].AssetName))
            {
                GameLog.LogCtrl.Error(string.Format("AssetBundle:{0}没有{1}素材！", loadOperation.LoadBatches[loadOperation.CurrentBatchIndex].AssetBundleName, loadOperation.LoadBatches[loadOperation.CurrentBatchIndex].AssetName));
                // A missing asset is skipped with no placeholder, so the array passed to the batch
                // callback can be shorter than LoadBatches.
                loadOperation.CurrentBatchIndex++;
                break;
            }
            //可以开始加工了
            GameLog.LogCtrl.Debug("开始加载：" + loadOperation.LoadBatches[loadOperation.CurrentBatchIndex].AssetName);
            loadOperation.RequestList.Add(package.AB.LoadAssetAsync(loadOperation.LoadBatches[loadOperation.CurrentBatchIndex].AssetName));

            break;
        }

        foreach (var item in lsKeyToRemove)
        {
            var delItem = lsBatchInProgressOperations.Find((AssetBundleAsyncLoadOperation p) => { return p.Id == item; });
            if (delItem != null)
            {
                lsBatchInProgressOperations.Remove(delItem);
            }
        }
    }

    /// <summary>
    /// Does nothing for an unknown bundle or one with a missing dependency. Example: A and B both
    /// depend on C. Loading A creates C with count 1, and loading B raises C to 2. Unloading A
    /// lowers C to 1, and unloading B unloads C.
    /// </summary>
    private void unloadAssetBundle(string abName)
    {
        LoadedAssetBundle package = GetLoadedAssetBundle(abName);
        if (package == null)
        {
            return;
        }

        // Unload(true) also destroys the objects already loaded from this bundle, so those objects
        // become invalid.
        if (--package.ReferenceCount == 0)
        {
            package.AB.Unload(true);

            if (dictLoadedBundles.ContainsKey(abName))
            {
                dictLoadedBundles.Remove(abName);
                Debug.Log("成功移除了AB：" + abName);
            }
            unloadDependencies(abName);
        }
    }

    /// <summary>
    /// Releases one reference on each recorded dependency, which may unload it and, recursively,
    /// its own recorded dependencies; the list is dropped afterwards.
    /// </summary>
    private void unloadDependencies(string abName)
    {
        List<string> lsDependentName = null;
        if (!dictDependencies.TryGetValue(abName, out lsDependentName))
        {
            return;
        }

        //删除依赖项
        foreach (var item in lsDependentName)
        {
            unloadAssetBundle(item);
        }

        dictDependencies.Remove(abName);
    }
}

/// <summary>
/// 加载完成的AssetBundle
/// </summary>
public class LoadedAssetBundle
{
    /// <summary>
    /// AssetBundle
    /// </summary>
    public AssetBundle AB;
    /// <summary>
    /// 引用数：引用数等于零时释放内存
    /// </summary>
    public int ReferenceCount;
    
    /// <summary>
    /// A new entry counts one reference, held by the load that created it.
    /// </summary>
    public LoadedAssetBundle(AssetBundle ab)
    {
        this.AB = ab;

        this.ReferenceCount = 1;
    }
}

/// <summary>
/// 正在加载的AssetBundle
/// </summary>
public class AssetBundleAsyncLoader
{
    /// <summary>
    /// 加载中的请求
    /// </summary>
    public AssetBundleCreateRequest Request { get; set; }
    /// <summary>
    /// 回调函数
    /// </summary>
    public Action Callback { get; set; }
}

/// <summary>
/// 异步加载的操作
/// </summary>
public class AssetBundleAsyncLoadOperation
{
    /// <summary>
    /// Assets from finished batch entries, in the order they complete, handed to the batch callback
    /// as an array.
    /// </summary>
    private List<UnityEngine.Object> cacheList;

    public AssetBundleAsyncLoadOperation()
    {
        // A fresh GUID, so Update can find and remove this operation by value.
        Id = System.Guid.NewGuid().ToString();
        IsLoad = false;
        CallBack = new List<Action<UnityEngine.Object>>();
        RequestList = new List<AssetBundleRequest>();
        // -1 means the batch has not started; single-asset operations never change it.
        CurrentBatchIndex = -1;
        cacheList = new List<UnityEngine.Object>();
    }

    public string Id
    {
        get;
        private set;
    }

    /// <summary>
    /// 回调函数列表
    /// </summary>
    public List<Action<UnityEngine.Object>> CallBack
    {
        get;
        private set;
    }
    /// <summary>
    /// 批量加载回调函数
    /// </summary>
    public Action<UnityEngine.Object[]> BatchCallback
    {
        get;
        private set;
    }
    /// <summary>
    /// 加载列表
    /// </summary>
    public List<AssetBundleBatch> LoadBatches
    {
        get;
        set;
    }
    /// <summary>
    /// 是否成功
    /// </summary>
    public bool IsLoad
    {
        get;
        set;
    }
    /// <summary>
    /// 请求列表
    /// </summary>
    public List<AssetBundleRequest> RequestList
    {
        get;
        set;
    }
    /// <summary>
    /// 当前位置
    /// </summary>
    public int CurrentBatchIndex
    {
        get;
        set;
    }

    /// <summary>
    /// 添加回调函数
    /// </summary>
    /// <param name="cb"></param>
    public void AddCallback(Action<UnityEngine.Object> cb)
    {
        if (cb == null)
        {
            return;
        }
        CallBack.Add(cb);
    }

    /// <summary>
    /// 批量加载的回调函数
    /// </summary>
    /// <param name="cb"></param>
    public void AddBatchCallback(Action<UnityEngine.Object[]> cb)
    {
        if (cb == null)
        {
            return;
        }
        // Replaces any earlier batch callback instead of adding to it.
        BatchCallback = cb;
    }

    /// <summary>
    /// 执行回调函数
    /// </summary>
    public void ExecuteCallback()
    {
        foreach (var item in CallBack)
        {
            // A delegate with a null Target, as for a static method, is skipped, as is one whose
            // target equals null, as a destroyed Unity object does. Every other delegate receives
            // the first request's asset.
            if (item.Target != null && !item.Target.Equals(null))
            {
                item.Invoke(RequestList[0].asset);
            }
        }
    }

    /// <summary>
    /// 批量加载完成执行回调函数
    /// </summary>
    public void ExecuteBatchCallback()
    {
        if (BatchCallback != null)
        {
            BatchCallback(cacheList.ToArray());
        }
    }

    /// <summary>
    /// 缓存加载完成的素材
    /// </summary>
    public void CacheBatchAsset()
    {
        // Moves the first request's asset into the cache and removes that request, so RequestList
        // is empty again before the next entry starts.
        cacheList.Add(RequestList[0].asset);
        RequestList.RemoveAt(0);
    }
}

/// <summary>
/// 加载批次请求项
/// </summary>
public struct AssetBundleBatch
{
    /// <summary>
    /// 包名
    /// </summary>
    public string AssetBundleName { get; set; }
    /// <summary>
    /// 素材名称
    /// </summary>
    public string AssetName
    {
        get
        {
            return assetName;
        }
        set
        {
            // Every assignment is normalized through FilePathHelper.GetFileNameWithoutExtension.
            // As this is a value type, changing a copy leaves the array element it came from
            // unchanged.
            assetName = value;
            setAssetName();
        }
    }
    private string assetName;

    private void setAssetName()
    {
        assetName = FilePathHelper.GetFileNameWithoutExtension(assetName);
    }

}
