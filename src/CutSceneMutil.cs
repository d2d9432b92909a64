/*
 * Fills a MultiActorTrackGroup with one loaded NPC model per entry in MutilUsers and keeps those
 * objects so they can be handed back to the resource manager when this component is destroyed.
 * ReplaceActorAsync walks the entries in order: it looks up each CharacterId's prototype, loads
 * the role asset and places it at the entry's start pose. The editor helpers clear the group, push
 * the stored poses onto the actors, or capture the actors' poses back into MutilUsers, matching
 * actors to entries by index.
 */
using MelreBex.Common.Utility;
using SrResource;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 多人生成对象
/// </summary>
public class CutSceneMutil : MonoBehaviour
{
    /// <summary>
    /// 剧情中使用人员信息
    /// </summary>
    public List<CutSceneMutilInfo> MutilUsers;

    /// <summary>
    /// 实例化资源
    /// </summary>
    List<GameObject> lsGo;

    /// <summary>
    /// 替换剧情中的使用对象
    /// 1 加载
    /// 2 设置朝向，位置
    /// </summary>
    /// <returns></returns>
    public IEnumerator ReplaceActorAsync()
    {
        // 多个替代对象的挂点
        CinemaDirector.MultiActorTrackGroup cutSceneObject = GetComponent<CinemaDirector.MultiActorTrackGroup>();
        // Both lists start fresh on each run, so previous Actors references are dropped rather
        // than destroyed here.
        cutSceneObject.Actors = new List<Transform>();
        lsGo = new List<GameObject>();
        foreach (CutSceneMutilInfo mutilUser in MutilUsers)
        {
            // A CharacterId of 0 ends the whole loop, not just this entry. For entries with ids 5,
            // 0 and 7, at most the first is loaded.
            if (mutilUser.CharacterId == 0)
            {
                break;
            }
            NPCPrototype mutilUserConfig = Singleton<PrototypeManager>.Instance.GetPrototype<NPCPrototype>(mutilUser.CharacterId);
            // A missing prototype or a null load also stops the loop, so later entries are skipped
            // and Actors holds only the entries before it.
            if (mutilUserConfig == null)
            {
                break;
            }
            AssetBundleBatch mutilUserRes = MonoBehaviourSingleton<AssetBundleManager>.Instance.GetRoleBatch(mutilUserConfig.ModelName);
            // The object returned by Load is positioned and kept as is. This method does not
            // instantiate it, and OnDestroy later passes these same objects to Delete.
            GameObject mutilUserStringPrefab = (GameObject)MonoBehaviourSingleton<ResourcesManager>.Instance.Load(mutilUserRes.AssetBundleName, mutilUserRes.AssetName, true, true, 1);

            if (mutilUserStringPrefab == null)
            {
                break;
            }
          
            GameObject tempGameObject = mutilUserStringPrefab;

            tempGameObject.transform.position = mutilUser.StartPosition;
            tempGameObject.transform.rotation = Quaternion.Euler(mutilUser.StartRotation);

            // For each loaded entry, Actors and lsGo gain the same object at the same index.
            cutSceneObject.Actors.Add(tempGameObject.transform);
            lsGo.Add(tempGameObject);
        }
        // All work happens synchronously; the single yield break only makes this method usable as
        // a coroutine.
        yield break;
    }

    private void OnDestroy()
    {
        // There is nothing to release if ReplaceActorAsync never ran or loaded nothing.
        if (lsGo == null || lsGo.Count == 0)
        {
            return;
        }
        foreach (var go in lsGo)
        {
            MonoBehaviourSingleton<ResourcesManager>.Instance.Delete(go, false);
        }
    }

    /// <summary>
    /// 编辑器下创建demo对象
    /// </summary>
    /// <param name="index"></param>
    public int MakeDemoObject(int index)
    {
        // Destroys every non-null actor in the group, then replaces the list with an empty one.
        // The index argument is returned unchanged.
        CinemaDirector.MultiActorTrackGroup actorTrackGroup = GetComponent<CinemaDirector.MultiActorTrackGroup>();
        if (actorTrackGroup == null)
        {
            Debug.LogError("没有找到MultiActorTrackGroup");
            return index;
        }

        for (int i = 0; i < actorTrackGroup.Actors.Count; i++)
        {
            if (actorTrackGroup.Actors[i] != null)
            {
                DestroyImmediate(actorTrackGroup.Actors[i].gameObject);

                actorTrackGroup.Actors[i] = null;
            }
        }

        actorTrackGroup.Actors = new List<Transform>();

        return index;
    }
    /// <summary>
    /// 把物体放到剧情配置的位置中
    /// </summary>
    [ContextMenu("把物体放到初始位置")]
    public void MakeDemoObjectToRightPosition()
    {
        CinemaDirector.MultiActorTrackGroup actorTrackGroup = GetComponent<CinemaDirector.MultiActorTrackGroup>();
        if (actorTrackGroup == null)
        {
            Debug.LogError("没有找到MultiActorTrackGroup");
            return;
        }

        // There must be at least as many actors as entries. With 3 entries and 2 actors, the
        // method logs an error and moves nothing.
        if (actorTrackGroup.Actors.Count < MutilUsers.Count)
        {
            Debug.LogError("Actors的数量少于" + MutilUsers.Count);
            return;
        }

        // Entry i's pose goes to Actors[i]. Actors beyond MutilUsers.Count are left alone.
        for (int i = 0; i < MutilUsers.Count; i++)
        {
            CutSceneMutilInfo tempInfo = MutilUsers[i];
            actorTrackGroup.Actors[i].position = tempInfo.StartPosition;
            actorTrackGroup.Actors[i].rotation = Quaternion.Euler(tempInfo.StartRotation);
        }
    }
    /// <summary>
    /// 獲取模型的位置和朝向传给剧情模型
    /// </summary>
    [ContextMenu("获取初始位置")]
    public void MakeStartParam()
    {
        CinemaDirector.MultiActorTrackGroup actorTrackGroup = GetComponent<CinemaDirector.MultiActorTrackGroup>();
        if (actorTrackGroup == null)
        {
            Debug.LogError("没有找到MultiActorTrackGroup");
            return;
        }

        if (actorTrackGroup.Actors.Count == 0)
        {
            Debug.LogError("Actors为0" );
            return;
        }

        // With no entries, one entry is created per actor from its world pose. CharacterId stays
        // 0, which ReplaceActorAsync treats as the end of the list.
        if (MutilUsers.Count == 0)
        {
            MutilUsers = new List<CutSceneMutilInfo>();
            for (int i = 0; i < actorTrackGroup.Actors.Count; i++)
            {
                Transform tempTransform = actorTrackGroup.Actors[i];
                CutSceneMutilInfo tempMutilUser = new CutSceneMutilInfo();
                tempMutilUser.StartPosition = tempTransform.position;
                tempMutilUser.StartRotation = tempTransform.rotation.eulerAngles;
                MutilUsers.Add(tempMutilUser);
            }
        }
        else
        {
            for (int i = 0; i < actorTrackGroup.Actors.Count; i++)
            {
                // Otherwise, existing entries are updated in place and missing ones appended. For
                // example, 2 entries and 4 actors updates entries 0 and 1 and adds entries 2 and
                // 3. Entries past the actor count keep their values.
                if (i + 1 > MutilUsers.Count)
                {
                    CutSceneMutilInfo tempMutilUser = new CutSceneMutilInfo();
                    tempMutilUser.StartPosition = actorTrackGroup.Actors[i].position;
                    tempMutilUser.StartRotation = actorTrackGroup.Actors[i].rotation.eulerAngles;
                    MutilUsers.Add(tempMutilUser);
                }
                else
                {
                    // CutSceneMutilInfo is a class, so changing tempMutilUser changes the entry
                    // stored in MutilUsers.
                    CutSceneMutilInfo tempMutilUser = MutilUsers[i];
                    tempMutilUser.StartPosition = actorTrackGroup.Actors[i].position;
                    tempMutilUser.StartRotation = actorTrackGroup.Actors[i].rotation.eulerAngles;
                }
            }
        }
    }
}

/// <summary>
/// 多人剧情相关信息
/// </summary>
[System.Serializable]
public class CutSceneMutilInfo
{
    /// <summary>
    /// 逻辑开始位置
    /// </summary>
    public Vector3 StartPosition;
    /// <summary>
    /// 逻辑开始朝向
    /// </summary>
    public Vector3 StartRotation;
    /// <summary>
    /// NPC对象的ID
    /// </summary>
    public int CharacterId;
    /// <summary>
    /// 编辑器下模型的路径，如果已有人物读取CharacterId的数据
    /// </summary>
    public string EditorModelPath;
}
