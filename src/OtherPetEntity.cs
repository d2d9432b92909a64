/*
 * Represents another player's pet, built from a PetBasisPrototype looked up by the entity's sid.
 * RefreshEntity takes the master name, master uid and war group uid from a PBCharacterInfo after
 * the base refresh, and refreshes the head UI when the name changes. BuildEntityEnd resolves the
 * prototype and starts the model load. The load callback initialises action states before the base
 * handling and then applies controller bounds. ChangeLayer shows or hides the pet's role object
 * according to EntityManager's IsShowOtherEntity flag, and Release restores the pet layer before
 * the base release.
 */
using UnityEngine;
using com.mile.common.message;

/// <summary>
/// 其它玩家的宠物
/// </summary>
public class OtherPetEntity : CharacterEntity
{
    private PetBasisPrototype _config;

    public long masterId
    {
        get;
        // Subclasses may set the master id; otherwise it comes only from RefreshEntity.
        protected set;
    }
    public long warGroupId
    {
        get;
        private set;
    }
    
    //主人名字
    private string _masterName;


    public override EEntityType GetEntityType()
    {
        return EEntityType.Pet;
    }

    public override void BuildEntityEnd(PacketDistributed info)
    {
        base.BuildEntityEnd(info);

        // The prototype is looked up again on every BuildEntityEnd call.
        this._config = Singleton<PrototypeManager>.Instance.GetPrototype<PetBasisPrototype>(_entitySid);
        // The model is created only when a prototype exists and no instance has been made yet.
        if ((null != _config) && (characterInstance == null))
        {
            this._characterInstance = Singleton<ActorManager>.GetInstance().GetCharacterInstance(this._config.Model, this, 0);
            this._characterInstance.Create(_config.Model, LoadInstanceComplete, true, 1);
        }
    }

    public override void RefreshEntity(PacketDistributed data)
    {
        base.RefreshEntity(data);

        PBCharacterInfo characterInfo = data as PBCharacterInfo;
        if (characterInfo == null)
        {
            return;
        }


        if (characterInfo.HasMasterName)
        {
            this._masterName = characterInfo.MasterName;
            // Head info is refreshed only when it exists and a new master name has arrived.
            if (uiHeadInfo != null)
            {
                uiHeadInfo.Refresh();
            }
        }

        if (characterInfo.HasMasterUid)
        {
            this.masterId = characterInfo.MasterUid;
        }

        if (characterInfo.HasWarGroupUid)
        {
            this.warGroupId = characterInfo.WarGroupUid;
        }
    }

    public string GetMasterName()
    {
        return _masterName;
    }

    protected override void LoadInstanceComplete()
    {
        if (_config != null)
        {
            // Action states are initialised before the base load handling runs.
            this.InitActStateList(_config.ActLevel);
        }
        base.LoadInstanceComplete();
        
        if (this._characterInstance != null)
        {
            this._characterInstance.SetControllerBound(this._config.controllerPos,
                this._config.controllerRadius, this._config.controllerHeight);
        }
    }

    public override void ChangeLayer()
    {
        if (characterInstance != null)
        {
            // When other entities are hidden, only the role object's layer changes; the model
            // layers are left as they are.
            if (Singleton<EntityManager>.Instance.IsShowOtherEntity == true)
            {
                Utilities.SetModelsInLayer(characterInstance.gameObject, UserController.PetLayer);
                characterInstance.SetRoleObjLayer(UserController.PetLayer);
            }
            else
            {
                characterInstance.SetRoleObjLayer(LayerMask.NameToLayer("None"));
            }
        }
    }

    public override void Release()
    {
        if (characterInstance != null)
        {
            // The model is returned to the pet layer before the base release.
            Utilities.SetModelsInLayer(characterInstance.gameObject, UserController.PetLayer);
        }

        base.Release();
    }
}
