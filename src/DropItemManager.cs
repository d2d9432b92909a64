/*
 * Tracks dropped entities by id in two maps: one for entities whose drop animation is playing, and
 * a send set of entities to request pickup for. A repeating timer set up in On_Init runs
 * EventCheckCacheCount every half second. That check sends pickup requests for eligible send-set
 * entries unless the package is full, and the server reply removes confirmed ids through
 * RemoveMapSend. The class also pools the empty GameObjects that carry fly effects toward the
 * player.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;

public class DropItemManager : Singleton<DropItemManager>
{
    private Dictionary<long, DropEntity> _mapTweenDatas = new Dictionary<long, DropEntity>();

    private Dictionary<long, DropEntity> _mapSendDatas = new Dictionary<long, DropEntity>();

    PackageModule _packModule;

    private List<long> tempList = new List<long>();
	private List<long> _listIds = new List<long>();
    private float _intervalTime = 0.5f;
    float _tempTime;
    float _nextTipTime = 30;

    List<GameObject> _cacheObjs = new List<GameObject>();

    /// <summary>
    /// Null entities and ids already present are ignored, so adding the same id twice keeps the
    /// first entity.
    /// </summary>
    public void AddTweensData(DropEntity entity)
    {
        if (entity == null || _mapTweenDatas.ContainsKey(entity.entityId))
        {
            return;
        }
        _mapTweenDatas.Add(entity.entityId, entity);
    }

    public PackageModule GetPackageModule()
    {
        if (_packModule == null)
        {
            _packModule = ModuleManager.Instance.GetModule<PackageModule>();
        }

        return _packModule;
    }

    public void AddMapSend(DropEntity entity)
    {
        if (entity == null || _mapSendDatas.ContainsKey(entity.entityId))
        {
            return;
        }

        _mapSendDatas.Add(entity.entityId, entity);
    }

    public void RemoveMapSend(long id)
    {
        if (!_mapSendDatas.ContainsKey(id))
        {
            return;
        }
        _mapSendDatas.Remove(id);
    }

    private void EventCheckCacheCount(float deltaTime)
    {
		if (_mapSendDatas.Count == 0)
		{
			return;
		}

        if (GetPackageModule() == null)
        {
            return;
        }

		if (_packModule.IsFull())
		{
		    // The counter grows by the fixed interval rather than by real time. With 0.5 s steps
		    // and a threshold of 30, the full-package message shows on the 61st consecutive full
		    // tick, about every 30.5 s.
		    _tempTime += _intervalTime;
		    
			if(_tempTime > _nextTipTime)
			{
			    _tempTime = 0;
			    Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Storage_ToPackage_Full);
			}
			return;
		}

        // Entries are not removed here; they stay in the send set and are requested again every
        // tick until the server reply removes them. Entries with no prototype are always sent, and
        // equipment is sent only when its quality is in the auto-pickup list.
        tempList.Clear();
		foreach(var pair in _mapSendDatas)
		{
			BasePrototype prototype = pair.Value.Prototype;
            if (prototype == null)
            {
                tempList.Add(pair.Key);
                continue;
            }
			if (pair.Value.DropItemBid == EnumBID.Equip)
			{
			    if (!Singleton<HangUpManager>.Instance.autoPickUpList.Contains(prototype.Quality))
                {
                    continue;
                }
			}
			tempList.Add(pair.Key);
		}
		
		if (tempList.Count != 0)
		{
		    DropItemModule.SendMsgPickupItem(tempList);
		}
    }

    public void Clear()
    {
		// Moves every animating entity into the send set and runs one check at once, so pending
		// drops are requested before both maps and all fly tweens are dropped.
		if (_mapTweenDatas.Count > 0)
		{
			foreach (var var in _mapTweenDatas)
			{
				AddMapSend(var.Value);
			}
		}
	
		EventCheckCacheCount(0);

        _mapTweenDatas.Clear();
        _mapSendDatas.Clear();
        Singleton<DropFlyManager>.Instance.ClearAllTween();
    }

    public override void On_Init()
    {
        vp_Timer.In(0, EventCheckCacheCount, 100000000, _intervalTime);

        base.On_Init();
    }

    public override void On_Destroy()
    {
        Clear();
        base.On_Destroy();
    }

    public void DropItemFollowPlayer(int qual, Vector3 pos)
    {
        GameObject obj = GetGameObject(pos);
        obj.transform.position = pos;

        // The effect id is a system parameter offset by quality, so quality 2 reads parameter 766.
        // Without an effect, or if the attach fails, the carrier object goes straight back to the
        // pool.
        int fxId = SystemPrototype.GetIntParam(764 + qual);
        if (fxId > 0)
        {
            var attId = Singleton<ParticelAttachManager>.Instance.AddAttachFxByEffectID(fxId, 0L, obj.transform);
            if (attId < 1)
            {
                AddToCacheList(obj);
                return;
            }

            Singleton<DropFlyManager>.Instance.AddFlyAndFollow(obj.transform, () =>
            {
                Singleton<ParticelAttachManager>.Instance.DestoryAttachedFx(attId);
                AddToCacheList(obj);
            });
        }
        else
        {
            AddToCacheList(obj);
        }
    }

    public void AddToCacheList(GameObject obj)
    {
        _cacheObjs.Add(obj);
        Utilities.SetActive(obj, false);
    }

    private GameObject GetGameObject(Vector3 pos)
    {
        GameObject obj = null;
        // Reuses the oldest pooled object and reactivates it; new objects are parented under the
        // shared FlyNode.
        if (_cacheObjs.Count > 0)
        {
            obj = _cacheObjs[0];
            _cacheObjs.RemoveAt(0);
            Utilities.SetActive(obj, true);
        }
        else
        {
            obj = new GameObject();
            obj.transform.parent = GetParent();
        }
        obj.transform.position = pos;
        return obj;
    }

    private Transform _flyParent;

    public Transform GetParent()
    {
        // Created lazily and kept across scene loads. It is recreated if the node has been
        // destroyed, because a destroyed Unity object compares equal to null.
        if (_flyParent == null)
        {
            GameObject obj = new GameObject("FlyNode");
            _flyParent = obj.transform;
            GameObject.DontDestroyOnLoad(obj);
        }
        return _flyParent;
    }

}
