/*
 * Keeps deactivated copies of scene objects, grouped by a path string, so they can be reused
 * instead of re-created. Despawn parks an object under a holder node for its path, beneath a root
 * created in On_Init. Spawn hands back the most recently parked object and then calls Cache to top
 * the pool back up. On_Update periodically drops entries that report themselves expired. A path is
 * always added to and removed from instanceObjectPool and hierarchyRootTransformList together.
 * Collect and GCUpdate unload unused assets and force a managed garbage collection, throttled by
 * timestamps.
 */
using System.Collections.Generic;
using UnityEngine;
using GameLog;
using MelreBex.Common.Utility;
public class PoolManager : Singleton<PoolManager>
{
    public const float maxObjectStayTime = 30f;    //物体停留30秒后自动被销毁
    public const int maxObjectCount = 20;          //每类物体的最大个数
    public const float checkMaxStayTimeInterval = 5;             //如果超过最大停留时间则检查一次
    /// <summary>
    /// Seconds accumulated by On_Update since the last expiry sweep; it is reset to zero after each
    /// sweep and does not advance while no pool exists.
    /// </summary>
    private float currentMaxStayTimeInterval = 0;
    private Transform rootTransform;              //内存池管理器根节点      
    /// <summary>
    /// Time.time of the last Collect run of any kind; GCUpdate waits gcTimeLimit seconds from this
    /// value.
    /// </summary>
    private float nowGcTime = 0;
    /// <summary>
    /// Time.time of the last Collect call made with isManualCollect false; further such calls
    /// within gcManualTimeLimit seconds of it are ignored.
    /// </summary>
    private float nowGcManualTime = 0;
    //存储物体实例的对象池
    //Dictionary{物体的路径，List(相应物体的实例}
    private Dictionary<string, List<InPoolObject>> instanceObjectPool = new Dictionary<string, List<InPoolObject>>();
    //层级结构目录的根节点
    //Dictionary{物体的路径，Transform}
    private Dictionary<string, Transform> hierarchyRootTransformList = new Dictionary<string, Transform>();

    //垃圾回收时间间隔
    private readonly int gcTimeLimit = 180;
    /// <summary>
    /// Both limits are seconds compared against differences of Time.time: 180 for GCUpdate and 5
    /// for throttled Collect calls.
    /// </summary>
    private readonly int gcManualTimeLimit = 5;

    #region 构造、初始化、析构函数
    public PoolManager()
    {

    }

    /// <summary>
    /// Must run before any Despawn that creates a new pool, because new holder nodes are parented
    /// to rootTransform.
    /// </summary>
    public override void On_Init()
    {
        GameObject go = new GameObject();
        //场景切换时，不要销毁
        GameObject.DontDestroyOnLoad(go);
        rootTransform = go.transform;
        rootTransform.position = Vector3.zero;
        rootTransform.rotation = Quaternion.identity;
        rootTransform.localScale = Vector3.one;
        go.name = "ObjectPoolManager";
    }
  
    /// <summary>
    /// Returns false for a null or empty path; otherwise true when a pool exists for it, which then
    /// holds at least one entry, because every path that empties a list also removes its key.
    /// </summary>
    public bool IsInPool(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return false;
        }
        return instanceObjectPool.ContainsKey(path);
    }
    #endregion

    /// <summary>
    /// Returns null when nothing is parked for path, so the caller must create the object itself;
    /// warmUpCount is passed on to Cache to refill the pool after the take.
    /// </summary>
    public GameObject Spawn(string path, Vector3 position, Quaternion rotation, int warmUpCount = 1)
    {
        List<InPoolObject> listPooledObject;
        if (instanceObjectPool.TryGetValue(path, out listPooledObject) && listPooledObject.Count != 0)
        {
            //如果优先策略是“先进后出”，则应从队列的后端寻找还未被使用的对象，并重新激活它
            var inPoolObject = listPooledObject[listPooledObject.Count - 1];
            // A null or destroyed entry aborts with null but stays in the list; the sweep in
            // On_Update is what removes such entries.
            if (inPoolObject == null)
            {
                LogCtrl.Warn(path + " inPoolObject == null");
                return null;
            }
            if (inPoolObject.gameObject == null)
            {
                LogCtrl.Warn(path + " inPoolObject.gameObject == null");
                return null;
            }
            listPooledObject.RemoveAt(listPooledObject.Count - 1);

            var tempTransform = inPoolObject.transform;
            tempTransform.position = position;
            tempTransform.rotation = rotation;
            tempTransform.localScale = Vector3.one;
            // Parked objects sit under the pool's holder node, so the spawned object is moved
            // under LoaderManager.Instance.tran before it is activated.
            tempTransform.parent = LoaderManager.Instance.tran;

            inPoolObject.gameObject.SetActive(true);
            inPoolObject.isInPool = false;
            // Taking the last entry empties the pool, so its key and holder node are removed too,
            // keeping both dictionaries in step.
            if (listPooledObject.Count == 0)
            {
                instanceObjectPool.Remove(path);
                GameObject.Destroy(hierarchyRootTransformList[path].gameObject);
                hierarchyRootTransformList.Remove(path);
            }

            // Cache runs after the removal, so its count of existing entries does not include the
            // object just handed out.
            Cache(inPoolObject.gameObject, inPoolObject.path, warmUpCount);
            return inPoolObject.gameObject;
        }
        return null;
    }

    /// <summary>
    /// Tags instanceObject with path and a zero stay time; when warmUpCount exceeds 1, it then
    /// creates count - 1 clones and hands each one to Despawn. Example: warmUpCount 5 with 1 entry
    /// already parked gives count = min(5, 20) - 1 = 4, so 3 clones are made. If the pool already
    /// holds enough entries, count - 1 is zero or negative and no clones are made.
    /// </summary>
    public void Cache(GameObject instanceObject, string path, int warmUpCount)
    {
        if (instanceObject != null)
        {
            InPoolObject inPoolObject = instanceObject.GetComponent<InPoolObject>();
            if (inPoolObject == null)
            {
                inPoolObject = instanceObject.AddComponent<InPoolObject>();
            }
            inPoolObject.path = path;
            inPoolObject.stayTime = 0f;
            if (warmUpCount > 1)  //缓存时不创建同一个物体
            {
                int count = Mathf.Min(warmUpCount, PoolManager.maxObjectCount);
                List<InPoolObject> list;
                if (instanceObjectPool.TryGetValue(inPoolObject.path, out list))
                {
                    // Entries already parked under this path count toward the target, so repeated
                    // spawns do not keep adding clones.
                    count -= list.Count;
                }

                for (int i = 0; i < count - 1; i++)
                {
                    GameObject go = ResourcesManager.Instance.ResourcesInstance(instanceObject, Vector3.zero, Quaternion.identity);
                    // Keeps the clone's name equal to the source object's name.
                    go.name = instanceObject.name;
                    this.Despawn(go, false);
                }
            }
        }
    }

    /// <summary>
    /// 释放池子中的物体
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="isImmediate">是否使用DestroyImmediate方法销毁物体</param>
    public void Despawn(GameObject obj, bool isImmediate = false)
    {
        // A null object only logs a warning.
        if (obj == null)
        {
            LogCtrl.Warn("内存池 缓存的对象为空");
            return;
        }
        InPoolObject inPoolObject = obj.GetComponent<InPoolObject>();
        if (inPoolObject == null)   //不是由OjbectPoolManager实例化的物体，直接销毁，而不放入对象池
        {
            // isImmediate only matters here, for objects the pool never tagged; pooled objects
            // dropped at the size cap use Object.Destroy regardless.
            if (isImmediate)
            {
                Object.DestroyImmediate(obj);
            }
            else
            {
                Object.Destroy(obj);
            }
            return;
        }
        if (inPoolObject.isInPool)
        {
            //如果物体已被自动销毁，并且对象池还残留了对该物体的引用，则可能执行此处的情况
            LogCtrl.Warn("重复往池子中添加obj");
            return;
        }

        List<InPoolObject> listPooledObject;
        if (instanceObjectPool.TryGetValue(inPoolObject.path, out listPooledObject))
        {
            // A pool that already holds maxObjectCount (20) entries destroys the extra object
            // instead of growing.
            if (listPooledObject.Count == maxObjectCount)
            {
                Object.Destroy(obj);
                return;
            }

            inPoolObject.stayTime = 0f;
            listPooledObject.Add(inPoolObject);
            Transform rootTransform = hierarchyRootTransformList[inPoolObject.path];
            inPoolObject.transform.parent = rootTransform;

            // These are set after reparenting, so the parked object sits at the world origin with
            // identity rotation.
            inPoolObject.transform.position = Vector3.zero;
            inPoolObject.transform.rotation = Quaternion.identity;
            inPoolObject.transform.localScale = Vector3.one;
        }
        else
        {
            //创建对象池
            instanceObjectPool.Add(inPoolObject.path, new List<InPoolObject>());
            // The first despawn for a path creates its list and a holder node under rootTransform
            // named after the path; Spawn and the update sweep destroy that node once the list
            // empties.
            instanceObjectPool[inPoolObject.path].Add(inPoolObject);

            //创建根节点，并将根节点挂在PoolManager目录下
            GameObject go = new GameObject();
            Transform tempTransform = go.transform;
            tempTransform.parent = rootTransform;
            tempTransform.position = Vector3.zero;
            tempTransform.rotation = Quaternion.identity;
            tempTransform.localScale = Vector3.one;
            go.name = inPoolObject.path;
            hierarchyRootTransformList.Add(inPoolObject.path, tempTransform);
            inPoolObject.transform.parent = tempTransform;
        }
        // Both branches end here; isInPool is what turns a second Despawn of the same object into
        // a warning and no-op.
        inPoolObject.gameObject.SetActive(false);
        inPoolObject.isInPool = true;
    }

    /// <summary>
    /// Destroys every parked object and every holder node and empties both dictionaries; the keys
    /// are copied to a list first because entries are removed while iterating.
    /// </summary>
    public void Clear()
    {
        List<string> keyList = new List<string>(instanceObjectPool.Keys);
        for (int i = 0; i < keyList.Count; i++)
        {
            string key = keyList[i];
            List<InPoolObject> listInPoolObject = instanceObjectPool[key];
            // j-- followed by j++ leaves j at 0, so each pass destroys and removes the first entry
            // until the list is empty; for example, 3 entries take 3 passes, all at index 0.
            for (int j = 0; j < listInPoolObject.Count; j--, j++)
            {
                InPoolObject inPoolObject = listInPoolObject[j];
                if (inPoolObject != null && inPoolObject.gameObject != null)
                {
                    Object.Destroy(inPoolObject.gameObject);
                }
                listInPoolObject.RemoveAt(j);
            }
            // The inner loop always empties the list, so every key reaches this branch; a holder
            // node already destroyed elsewhere is skipped, but its key is still removed.
            if (listInPoolObject.Count == 0)
            {
                instanceObjectPool.Remove(key);

                if (hierarchyRootTransformList != null)
                {
                    if (hierarchyRootTransformList[key] != null && hierarchyRootTransformList[key].gameObject != null)
                    {
                        Object.Destroy(hierarchyRootTransformList[key].gameObject);
                    }
                    hierarchyRootTransformList.Remove(key);
                }
            }
        }
    }


	/// <summary>
	/// Runs Collect without clearing once gcTimeLimit (180) seconds have passed since nowGcTime.
	/// The manual flag skips Collect's 5-second throttle, and Collect resets nowGcTime, so the next
	/// run is another 180 seconds away.
	/// </summary>
	private void GCUpdate()
    {
        if (Time.time - nowGcTime < gcTimeLimit)
        {
            return;
        }
        Collect(false, true);
    }

    /// <summary>
    /// Sweeps all pools roughly every 5 seconds of accumulated ElapsedSeconds rather than every
    /// frame.
    /// </summary>
    public override void On_Update(float ElapsedSeconds)
    {
        if (instanceObjectPool.Count == 0)
        {
            return;
        }
        currentMaxStayTimeInterval += ElapsedSeconds;
        if (currentMaxStayTimeInterval > checkMaxStayTimeInterval)
        {
            // Keys are copied because empty pools are removed from instanceObjectPool inside this
            // loop.
            List<string> keyList = new List<string>(instanceObjectPool.Keys);
            for (int i = 0; i < keyList.Count; i++)
            {
                string key = keyList[i];
                List<InPoolObject> listInPoolObject = instanceObjectPool[key];
                for (int j = 0; j < listInPoolObject.Count; j++)
                {
                    InPoolObject inPoolObject = listInPoolObject[j];
                    if (inPoolObject == null || inPoolObject.gameObject == null)
                    {
                        LogCtrl.Warn(key + " inPoolObject == null || inPoolObject.gameObject == null");
                        // Entries whose object was destroyed outside the pool are dropped; j--
                        // keeps the element that shifted into slot j from being skipped.
                        listInPoolObject.RemoveAt(j);
                        j--;
                        continue;
                    }
                    // The whole accumulated interval, just over 5 seconds, is passed in one call;
                    // CanDelete then decides whether the entry is destroyed and removed.
                    inPoolObject.OnUpdate(currentMaxStayTimeInterval);
                    if (inPoolObject.CanDelete())
                    {
                        Object.Destroy(inPoolObject.gameObject);
                        listInPoolObject.RemoveAt(j);
                        j--;
                    }
                }
                if (listInPoolObject.Count == 0)
                {
                    instanceObjectPool.Remove(key);
                    // The holder node goes with the key, so the two dictionaries stay in step.
                    Object.Destroy(hierarchyRootTransformList[key].gameObject);
                    hierarchyRootTransformList.Remove(key);
                }
            }
            // Reset to zero rather than reduced by 5, so any overshoot past the interval is
            // dropped.
            currentMaxStayTimeInterval = 0f;
        }
    }

    public override void On_Destroy()
    {
        // Clear runs first, so parked objects and holder nodes are destroyed before the root; a
        // missing root only logs a warning.
        Clear();
        if (rootTransform != null)
        {
            Object.Destroy(rootTransform.gameObject);
            rootTransform = null;
        }
        else
        {
            LogCtrl.Warn("On_Destroy : PoolManager");
        }
        base.On_Destroy();
    }

	/// <summary>
	/// With isManualCollect false, a call within 5 seconds of the previous such call returns
	/// without doing anything; with it true there is no throttle. Any run that gets past the check
	/// resets nowGcTime, which pushes back GCUpdate's next run.
	/// </summary>
	public void Collect(bool clearPool = false, bool isManualCollect = false)
    {
        if (!isManualCollect)
        {
            if (Time.time - nowGcManualTime < gcManualTimeLimit)
            {
                return;
            }
            nowGcManualTime = Time.time;
        }
        nowGcTime = Time.time;
        if (clearPool)
        {
            // clearPool empties every pool through Clear before assets are unloaded.
            Clear();
        }
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

}
