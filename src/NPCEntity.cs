/*
 * Drives server-controlled NPCs and monsters from a PBCharacterInfo packet and an NPC prototype
 * that is resolved lazily from the packet Sid. RefreshEntity records the master name and the list
 * of owning ids before the base refresh. BuildEntityEnd sets the radius, interaction, selection
 * and dynamic-block registration, and starts the model load. The load callback adds birth effects,
 * enters planes, sets controller bounds and enters Idle. The owning ids decide CanAttack, the
 * death-related methods hide a corpse after the prototype's delay and restore it on rebirth, and
 * ActiveCharacterInstance destroys and recreates birth effects as the model is hidden and shown.
 */
using System.Collections.Generic;
using UnityEngine;
using com.mile.common.message;

public class NPCEntity : CharacterEntity
{
    private PBCharacterInfo _pbInfo;
    private NPCPrototype _npcPrototype;
    private bool _canInteraction = true;
    private long _effectId = -1;
    private List<long> _birthEffectList = new List<long>();
    /// <summary>
    /// Set when hiding destroyed the birth effects, so that the next activation recreates them.
    /// </summary>
    private bool _birthEffectHidden = false;

    public bool CanInteraction
    {
        get { return _canInteraction; }
        set { _canInteraction = value; }
    }

    protected override int GetLevel()
    {
        // The level is 0 when no prototype can be resolved.
        if (npcPrototype != null)
        {
            return npcPrototype.Level;
        }
        return 0;
    }

    /// <summary>
    /// Ids that own this entity; when it is null or empty, CanAttack lets anyone attack.
    /// </summary>
    List<long> _listBelongId;
    /// <summary>
    /// NpcPrototyp
    /// </summary>
    public NPCPrototype npcPrototype
    {
        get
        {
            // The lookup runs only while nothing is cached and a packet exists, so a failed lookup
            // is retried on the next access.
            if (_npcPrototype == null && _pbInfo != null)
            {
                _npcPrototype = Singleton<PrototypeManager>.GetInstance().GetPrototype<NPCPrototype>(_pbInfo.Sid);
                if (_npcPrototype != null)
                {
                    // The scale is applied only at the moment the prototype is first resolved.
                    SacleModel = _npcPrototype.ScaleRate;
                }
            }
            return _npcPrototype;
        }
    }

    /// <summary>
    /// 获取实体类型
    /// </summary>
    public override EEntityType GetEntityType()
    {
        return EEntityType.Npc;
    }

    bool _initDynamic;
    string _masterName;//主人名字
    public override void RefreshEntity(PacketDistributed data)
    {
        // A packet of another type sets _pbInfo to null and returns without calling the base
        // refresh.
        this._pbInfo = data as PBCharacterInfo;
        if (null == this._pbInfo)
        {
            return;
        }
        //更新主人名字
        if (this._pbInfo.HasMasterName)
        {
            this._masterName = this._pbInfo.MasterName;
            RefreshHeadInfo(EnumHeadType.MasterName);
        }
        //刷新宝箱怪的信息
        if (this.npcPrototype != null && this.npcPrototype.BelongType != (int)NPCPrototype.BelongTypeEnum.None && _pbInfo.belongObjIdCount > 0)
        {
            this._listBelongId = new List<long>(this._pbInfo.belongObjIdList);
        }

        // The base refresh runs after the NPC-specific fields have been updated.
        base.RefreshEntity(data);
    }

    public string GetMasterName()
    {
        if (npcPrototype != null && npcPrototype.BelongType > (int)NPCPrototype.BelongTypeEnum.None)
        {
            if (string.IsNullOrEmpty(_masterName))
            {
                return string.Empty;
            }
            // Only the OnlyMaster and TeamMaster types format the name through a language string;
            // any other belong type returns the raw name.
            if (npcPrototype.BelongType == (int)NPCPrototype.BelongTypeEnum.OnlyMaster)
            {
                return LangStringDefine.GetString(LangStringDefine.Player_BeLong_Private, _masterName);
            }
            else if (npcPrototype.BelongType == (int)NPCPrototype.BelongTypeEnum.TeamMaster)
            {
                return LangStringDefine.GetString(LangStringDefine.Player_BeLong_Team, _masterName);
            }
        }
        // The raw name is returned, or null if no master name was ever received.
        return _masterName;
    }

    public bool CanAttack()
    {
        if (null != _listBelongId && this._listBelongId.Count > 0)
        {
            // The player's own id is checked first; if the player is in a team with captain info,
            // the captain's id is checked next. For example, with owners {A} and a player B in a
            // team led by A, the result is true.
            long userId = Singleton<EntityManager>.Instance.UserId;
            if (this._listBelongId.Contains(userId))
            {
                return true;
            }
            TeamModule teamModule = ModuleManager.Instance.GetModule<TeamModule>();
            if (teamModule != null && teamModule.IsInTeam && teamModule.CaptainInfo != null)
            {
                userId = teamModule.CaptainInfo.PlayerID;
            }
            return _listBelongId.Contains(userId);
        }
        else//如果没有在列表中则任何人都可以打
        {
            return true;
        }
    }

    /// <summary>
    /// 是否有这个归属
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public bool ContainBelongId(long id)
    {
        if (null != this._listBelongId)
        {
            return _listBelongId.Contains(id);
        }
        // With no owner list, no id is reported as an owner.
        return false;
    }

    /// <summary>
    /// 是否属于归属类的怪物
    /// </summary>
    /// <returns></returns>
    public bool IsBelongMonster()
    {
        if (npcPrototype != null && npcPrototype.BelongType != (int)NPCPrototype.BelongTypeEnum.None && (EntityBid == EnumBID.Monster))
        {
            return true;
        }
        return false;
    }
    #region 创建销毁

    public override void BuildEntity()
    {
        base.BuildEntity();

    }

    /// <summary>
    /// 创建实体
    /// </summary>
    public override void BuildEntityEnd(PacketDistributed info)
    {
        base.BuildEntityEnd(info);
        Singleton<MissionManager>.Instance.EntityEnterView(this);

        if (npcPrototype != null)
        {
            entityRadius = npcPrototype.controllerRadius;
            CanInteraction = npcPrototype.SelectType == NPCPrototype.EnumSelectType.CanSelect;
        }
        if ((npcPrototype != null) && (characterInstance == null))
        {
            // Monsters are created with LOD size 5, and every other NPC with 1.
            int lodSize = 1;
            if (EntityBid == EnumBID.Monster)
            {
                lodSize = 5;
            }
            _characterInstance = Singleton<ActorManager>.GetInstance().GetCharacterInstance(npcPrototype.ModelName, this, 0);

            // Action states are initialised from the prototype before model creation starts.
            InitActStateList(npcPrototype.ActLevel);
            _characterInstance.Create(npcPrototype.ModelName, LoadInstanceComplete, true, lodSize);
        }

        // _initDynamic ensures the entity is added to DynamicEntityBlockMgr only once across
        // repeated BuildEntityEnd calls; Release removes it under the same BlockTyoe check.
        if (!this._initDynamic && npcPrototype != null)
        {
            if ((int)npcPrototype.BlockTyoe != 0)
            {
                Singleton<DynamicEntityBlockMgr>.Instance.AddDynamicEntity(this);
                this._initDynamic = true;
            }
        }

        if (this.npcPrototype != null)
        {
            CanSelect = (npcPrototype.SelectType == NPCPrototype.EnumSelectType.CanSelect);
        }
    }

    /// <summary>
    /// 模型加载完成
    /// </summary>
    protected override void LoadInstanceComplete()
    {
        // Without a prototype, even the base load handling is skipped.
        if (this.npcPrototype == null)
        {
            return;
        }
        base.LoadInstanceComplete();

        
        if (npcPrototype.birthEffectList != null)
        {
            for (int i = 0; i < npcPrototype.birthEffectList.Length; ++i)
            {
                long fxEntityId = Singleton<ParticelAttachManager>.Instance.AddAttachFxByEffectID(npcPrototype.birthEffectList[i], entityId, null);
                _birthEffectList.Add(fxEntityId);
            }
        }
        Singleton<PlanesManager>.Instance.EnterPlanes(this);

        if (_characterInstance != null)
        {
            _characterInstance.SetControllerBound(npcPrototype.controllerPos, npcPrototype.controllerRadius, npcPrototype.controllerHeight);
        }
        // The entity enters Idle as the last step after loading.
        EnterState(EntityLogicStateType.Idle, true);
    }

    /// <summary>
    /// 销毁实体
    /// </summary>
    public override void Release()
    {
        Singleton<MissionManager>.Instance.EntityLeaveView(this);
        if (this.npcPrototype != null)
        {
            if ((int)this.npcPrototype.BlockTyoe != 0)
            {
                Singleton<DynamicEntityBlockMgr>.Instance.DeleteDynamicEntity(this);
            }
        }

        // Birth effects are destroyed here, but the id list is not cleared.
        foreach (var fxentityId in _birthEffectList)
        {
            Singleton<ParticelAttachManager>.Instance.DestoryAttachedFx(fxentityId, 0);
        }

        base.Release();
    }

    protected override void PlayDead(long killerId)
    {
        // Death effects play only for monsters killed by the local player or a team member, at the
        // model's world position, attached to entity id 0.
        if (EntityBid == EnumBID.Monster && killerId > 0)
        {//只有玩家自己能触发
            if (killerId == Singleton<EntityManager>.Instance.UserId || TeamModule.GetMember(killerId) != null)
            {
                Vector3 deadPos = this.characterInstance.tran.position;
                Singleton<ParticelAttachManager>.Instance.AddAttachFxByEffectID(SystemPrototype.GetIntParam(SystemPrototype.NPCDeathEffectPlayEXP),
                    0, null, 0f, 0, deadPos.x, deadPos.y, deadPos.z, 0f, 0f, 0f, false);
                Singleton<ParticelAttachManager>.Instance.AddAttachFxByEffectID(SystemPrototype.GetIntParam(SystemPrototype.NPCDeathEffectSkillExp),
                    0, null, 0f, 0, deadPos.x, deadPos.y, deadPos.z, 0f, 0f, 0f, false);
            }
        }

        base.PlayDead(killerId);
        // The corpse flag is cleared after the base death handling so that UpdateDieDisappear can
        // start counting.
        _bodyDisappear = false;
    }

    protected override void PlayReborn(int type)
    {
        base.PlayReborn(type);
        // A hidden corpse is shown again along with its head info, and the flag is reset.
        if (_bodyDisappear)
        {
            characterInstance.gameObject.SetActive(true);
            if (uiHeadInfo != null)
            {
                uiHeadInfo.Show(this);
            }
            _bodyDisappear = false;
        }
    }

    public override void AttributeChange(int key, long curValue, long lastValue)
    {
        base.AttributeChange(key, curValue, lastValue);
    }

    private bool _bodyDisappear = false;//尸体是否消失
    private float _waitDisappearTime = 0.0f;//等待尸体消失的时间

    //处理死亡尸体消失
    private void UpdateDieDisappear(float deltaTime)
    {
        // Counting happens only while the entity is dead and its corpse is still visible, and only
        // if the prototype gives a positive disappear time.
        if (!IsDeath || _bodyDisappear)
        {
            return;
        }
        if (npcPrototype == null || npcPrototype.bodiesDisappearTime <= 0)
        {
            return;
        }

        _waitDisappearTime += deltaTime;
        // bodiesDisappearTime is compared in milliseconds; for example, 3000 hides the body after
        // 3 seconds of accumulated deltaTime.
        if (_waitDisappearTime * 1000 >= npcPrototype.bodiesDisappearTime)
        {
            _characterInstance.gameObject.SetActive(false);
            if (uiHeadInfo != null)
            {
                uiHeadInfo.Hide();
            }

            StopAudio();

            _bodyDisappear = true;
            // The wait is reset so that a later death counts from zero.
            _waitDisappearTime = 0.0f;
        }
    }

    #endregion
    #region 事件句柄

    public override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);
        this.UpdateDieDisappear(deltaTime);
    }

    public override void ChangeLayer()
    {
        if (characterInstance != null)
        {
            // Layer priority is: the interact layer for prototypes with interaction ids, then the
            // light layer when acceptLight is set, otherwise the plain NPC layer.
            if (npcPrototype != null && npcPrototype.InteractionID != null && npcPrototype.InteractionID.Count > 0)
            {
                Utilities.SetModelsInLayer(characterInstance.gameObject, UserController.InteractNpcLayer);
            }
            else if (npcPrototype.acceptLight == true)
			{
				Utilities.SetModelsInLayer(characterInstance.gameObject, UserController.InteractLightNpcLayer);
			}
            else
            {
                Utilities.SetModelsInLayer(characterInstance.gameObject, UserController.NpcLayer);
            }
        }

        // Attached particles are always moved to the Default layer, even when there is no model.
        Singleton<ParticelAttachManager>.Instance.SetParticleLayer(entityId, LayerMask.NameToLayer("Default"));
    }

    public override void ActiveCharacterInstance(bool active)
    {
        // Effects are hidden only when birth effects were recorded, and re-created only after
        // being hidden.
        if (active)
        {
            if (_birthEffectHidden)
            {
                // The effects are recreated from the prototype's list and their new ids are
                // recorded.
                for (int i = 0; i < npcPrototype.birthEffectList.Length; ++i)
                {
                    long fxEntityId = Singleton<ParticelAttachManager>.Instance.AddAttachFxByEffectID(npcPrototype.birthEffectList[i], entityId, null);
                    _birthEffectList.Add(fxEntityId);
                }
                _birthEffectHidden = false;
            }
        }
        else if (_birthEffectList != null && _birthEffectList.Count != 0)
        {
            foreach (var fxentityId in _birthEffectList)
            {
                Singleton<ParticelAttachManager>.Instance.DestoryAttachedFx(fxentityId, 0);
            }
            // The list is cleared so that Release and later hides do not destroy the same ids
            // again.
            _birthEffectList.Clear();
            _birthEffectHidden = true;

            // Hiding also clears any targeting of this entity.
            Singleton<TargetManager>.Instance.ClearTarget(entityId);
        }
        base.ActiveCharacterInstance(active);
    }

    public override string GetModelPath()
    {
        if (npcPrototype != null)
        {
            return npcPrototype.ModelName;
        }
        return string.Empty;
    }
    #endregion
}
