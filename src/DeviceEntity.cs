/*
 * Represents a server-sent device as a character entity backed by an NPC prototype. RefreshEntity
 * reads a DeviceInfo packet and fills in the id, kinds, name, scale, interaction flag, a fixed
 * attribute set and the ground position. BuildEntityEnd then registers the device with
 * MissionManager and starts loading its model. The load callback enters planes, sets controller
 * bounds and attaches birth effects. A single mission effect id is shared by SetCollectionState,
 * RefreshMissionState and Release, which create or destroy it as collection and mission state
 * change.
 */
using System.Collections.Generic;
using UnityEngine;
using com.mile.common.message;

public class DeviceEntity : CharacterEntity
{
    /// <summary>
    /// Looked up from the packet Sid in RefreshEntity; stays null if the lookup fails, which
    /// disables model creation and mission effects.
    /// </summary>
    private NPCPrototype _npcPrototype;
    private bool _canCollection = true;
    private bool _canInteraction = true;
    /// <summary>
    /// Id of the attached mission effect; -1 means none is attached, and both CreateMissionEffect
    /// and DestoryMissionEffect rely on that value.
    /// </summary>
    private long _effectId = -1;
    /// <summary>
    /// Ids of the birth effects attached when the model finishes loading, kept so Release can
    /// destroy each one.
    /// </summary>
    private List<long> _birthEffectList = new List<long>();

    //=============================以下封装基本方法=============================

    ///////////////// public function ///////////////////

    /// <summary>
    /// NpcPrototyp
    /// </summary>
    public NPCPrototype NpcPrototype
    {
        get
        {
            return _npcPrototype;
        }
    }

    /// <summary>
    /// 是否可收集
    /// </summary>
    public bool CanCollection
    {
        get { return _canCollection; }
    }

    /// <summary>
    /// 是否是可交互的
    /// </summary>
    public bool CanInteraction
    {
        get { return _canInteraction; }
        set { _canInteraction = value; }
    }

    /// <summary>
    /// 获取实体类型
    /// </summary>
    public override EEntityType GetEntityType()
    {
        return EEntityType.Device;
    }

    public override void RefreshEntity(PacketDistributed data)
    {
        // Any packet that is not a DeviceInfo is ignored, leaving every field unchanged.
        var info = data as DeviceInfo;
        if (null == info)
        {
            return;
        }

        if (info.HasObjId)
        {
            _entityId = info.ObjId;
        }

        if (info.HasBid)
        {
            _entityBid = (EnumBID)info.Bid;
        }

        if (info.HasSid)
        {
            _entitySid = info.Sid;
            // The prototype is refreshed only when the packet carries a Sid; otherwise the earlier
            // prototype is kept.
            _npcPrototype = Singleton<PrototypeManager>.GetInstance().GetPrototype<NPCPrototype>(info.Sid);
            if (_npcPrototype != null)
            {
                _entityName = _npcPrototype.Name;
                SacleModel = _npcPrototype.ScaleRate;
                // Interaction is allowed only when the prototype's select type is CanSelect,
                // overriding the default of true.
                CanInteraction = _npcPrototype.SelectType == NPCPrototype.EnumSelectType.CanSelect;

                // Builds a fresh attribute set with keys 3001 and 3002, both set to 999, replacing
                // any earlier AttributeData.
                List<PBAttr> attrList = new List<PBAttr>();
                PBAttr hpAttr = new PBAttr();
                hpAttr.SetKey(3001);
                hpAttr.SetValue(999L);
                attrList.Add(hpAttr);
                PBAttr curhpAttr = new PBAttr();
                curhpAttr.SetKey(3002);
                curhpAttr.SetValue(999L);
                attrList.Add(curhpAttr);
                _entityAttribute = new AttributeData();
                EntityAttribute.SetAttributeValue(null, attrList);
                
            }
        }

        if (info.HasPos)
        {
            // Only the height is computed by CameraTools; x and z come straight from the packet,
            // and y is then overwritten with that computed height.
            var position = CameraTools.ComputePosHeight(CommonUtils.ToVector3(info.Pos));
            _position = CommonUtils.ToVector3(info.Pos);
            _position.y = position;
        }
        if (info.HasDirection)
        {
            SetForward(CommonUtils.ToVector3(info.Direction));
        }
    }

    /// <summary>
    /// 创建实体
    /// </summary>
    public override void BuildEntityEnd(PacketDistributed info)
    {
        base.BuildEntityEnd(info);
        Singleton<MissionManager>.Instance.EntityEnterView(this);
        // The model is created only once, and only when a prototype was found.
        if ((_npcPrototype != null) && (characterInstance == null))
        {
            _characterInstance = Singleton<ActorManager>.GetInstance().GetCharacterInstance(_npcPrototype.ModelName, this, 0);
            _characterInstance.Create(_npcPrototype.ModelName, LoadInstanceComplete, true, 1);
        }
    }

    /// <summary>
    /// 模型加载完成
    /// </summary>
    protected override void LoadInstanceComplete()
    {
        base.LoadInstanceComplete();
        Singleton<PlanesManager>.Instance.EnterPlanes(this);
        if (_characterInstance != null && NpcPrototype != null)
        {
            _characterInstance.SetControllerBound(NpcPrototype.controllerPos, NpcPrototype.controllerRadius, NpcPrototype.controllerHeight);
        }
        if (NpcPrototype.birthEffectList != null)
        {
            for (int i = 0; i < NpcPrototype.birthEffectList.Length; ++i)
            {
                long fxEntityId = Singleton<ParticelAttachManager>.Instance.AddAttachFxByEffectID(NpcPrototype.birthEffectList[i], entityId, null);
                // Each returned fx id is recorded so Release can destroy the effect later.
                _birthEffectList.Add(fxEntityId);
            }
        }
        else
        {
            GameLog.LogCtrl.Debug("这个NPC没用出生特效：" + NpcPrototype.PrototypeId);
        }
    }


    /// <summary>
    /// Acts only when the requested state differs from the current one, so repeated calls with the
    /// same value do nothing.
    /// </summary>
    public void SetCollectionState(bool value)
    {
        if (CanCollection != value)
        {
            if (NpcPrototype != null)
            {
                // Only prototypes with BodiesDisappear equal to 1 hide or show the model, and the
                // head UI is created or deleted to match.
                if ((NpcPrototype.BodiesDisappear == 1) && (characterInstance != null))
                {
                    Utilities.SetActive(characterInstance.gameObject, value);
                    if (value)
                    {
                        Singleton<MessageController>.Instance.SendNotification("create_head_ui", null, this.entityId);
                    }
                    else
                    {
                        Singleton<MessageController>.Instance.SendNotification("del_head_ui", null, this.entityId);
                    }
                }

                // The mission effect follows collectability: it is shown while collectable and
                // removed otherwise.
                if (value)
                {
                    CreateMissionEffect();
                }
                else
                {
                    DestoryMissionEffect();
                }
            }

            // The flag is stored last, after the effects and UI have been switched.
            _canCollection = value;
        }
    }

    /// <summary>
    /// 根据任务状态，更新UI,都更新模型特性
    /// </summary>
    public override void RefreshMissionState()
    {
        // The mission effect is shown only while the mission is NotComplete and the device is
        // collectable; every other status removes it.
        var status = Singleton<MissionManager>.Instance.GetMissionNPCType(this);
        if (status == MissionStatusType.NotComplete)
        {
            if (CanCollection)
            {
                CreateMissionEffect();
            }
            else
            {
                DestoryMissionEffect();
            }
        }
        else
        {
            DestoryMissionEffect();
        }
    }

    /// <summary>
    /// 销毁实体
    /// </summary>
    public override void Release()
    {
        // Birth effects are destroyed before leaving the mission view and before the base release.
        foreach (var fxentityId in _birthEffectList)
        {
            Singleton<ParticelAttachManager>.Instance.DestoryAttachedFx(fxentityId, 0);
        }
        DestoryMissionEffect();
        Singleton<MissionManager>.Instance.EntityLeaveView(this);
        base.Release();
    }

    public void CreateMissionEffect()
    {
        // The -1 check prevents a second effect from being attached while one already exists.
        if (NpcPrototype != null && _effectId == -1)
        {
            // The effect is placed at the entity's current position.
            _effectId = Singleton<ParticelAttachManager>.Instance.AddAttachFxByEffectID(NpcPrototype.ModelEffectID, entityId, null, 0f, 0,
                position.x, position.y, position.z, 0f, 0f, 0f, false);
        }
    }

    /// <summary>
    /// 销毁任务特效
    /// </summary>
    private void DestoryMissionEffect()
    {
        if (_effectId != -1)
        {
            Singleton<ParticelAttachManager>.Instance.DestoryAttachedFx(_effectId, 0);
            // The id is reset to -1 so that CreateMissionEffect can attach a new effect later.
            _effectId = -1;
        }
    }

    //=============================以下封装基本事件=============================

    /// <summary>
    /// 刷新坐标
    /// </summary>
    protected override void OnUpdatePosition(float deltaTime)
    {
        //do nothing
    }

    public override string GetModelPath()
    {
        if (NpcPrototype != null)
        {
            return NpcPrototype.ModelName;
        }
        // An empty path is returned when no prototype was resolved.
        return string.Empty;
    }
}
