/*
 * Manages an item dropped into the world, from the server packet through to hand-off for pickup.
 * RefreshEntity stores the DeviceInfo packet and sets the id, position and kinds. BuildEntity
 * schedules DelayCreateAndDrop 0.5 seconds later; that method resolves the prototype, model,
 * quality and name, then starts the model load. When the load completes, a falling trajectory
 * plays. Its end triggers a quality effect and, one second later, PlayPickAction, which hands the
 * drop to DropItemManager. OnUpdate forces that hand-off if the sequence has not finished 5
 * seconds after BuildEntity. Release cancels the timers and cleans up effects and manager entries.
 */
using UnityEngine;
using com.mile.common.message;

public sealed class DropEntity : CharacterEntity
{
    public EnumBID DropItemBid { get; private set; }
    /// <summary>
    /// Seconds after BuildEntity before OnUpdate forces completion.
    /// </summary>
    private float _buildLimitTime = 5;
    /// <summary>
    /// Becomes true once the drop is handed to DropItemManager, either by PlayPickAction or by the
    /// OnUpdate timeout, so the hand-off from OnUpdate happens at most once.
    /// </summary>
    private bool _isDropFinish;
    /// <summary>
    /// Set by Release so that a late DropFinish callback does nothing.
    /// </summary>
    private bool _isReleased;
    /// <summary>
    /// 数据源
    /// </summary>
    public BasePrototype Prototype { get; private set; }
    /// <summary>
    /// 构建的时间
    /// </summary>
    private float _buildTime;
    /// <summary>
    /// 打包来的数据
    /// </summary>
    private DeviceInfo _packetData;

    /// <summary>
    /// Set only for equipment, from its quality; DropFinish plays an effect only when this is
    /// greater than 0.
    /// </summary>
    private int _showEffectId;//显示特效id

    /// <summary>
    /// Id of the quality effect attached in DropFinish; Release destroys it only when it is greater
    /// than 0.
    /// </summary>
    private long _effectId;//显示特效id

    private int _quality;//品质

    /// <summary>
    /// 品质
    /// </summary>
    public int Quality
    {
        get { return this._quality; }
    }

    public override void BuildEntity()
    {
        _isReleased = false;
        // DelayCreateAndDrop reads _packetData, so RefreshEntity must have run before this timer
        // fires.
        vp_Timer.In(0.5f, this.DelayCreateAndDrop);
        _buildTime = Time.time;
    }

    public override void RefreshEntity(PacketDistributed data)
    {
        // The base refresh runs first, and the fields below then overwrite what it set.
        base.RefreshEntity(data);
        var info = data as DeviceInfo;
        if (null == info)
        {
            return;
        }
        _packetData = info;
        // DropItemBid comes from Bid, while the entity bid on the last line of this method comes
        // from DeviceType; the two can differ.
        this.DropItemBid = (EnumBID)info.Bid;
        this._entityId = info.ObjId;
        this._position = CommonUtils.ToVector3(info.Pos);
        if (this._packetData.HasDirection)
        {
            this.forward = CommonUtils.ToVector3(this._packetData.Direction);
        }
        // The server position starts equal to the packet position.
        this._serverPosition = this._position;

        this._entityBid = (EnumBID)info.DeviceType;
    }

    public override EEntityType GetEntityType()
    {
        return EEntityType.Drop;
    }
    #region Drop
    /// <summary>
    /// 开始创建 并且掉落掉落动作
    /// </summary>
    private void DelayCreateAndDrop(float deltaTime)
    {
        string modelPath = string.Empty;
        // The setup runs only while no model instance exists.
        if (null == this._characterInstance)
        {
            // Quality is reset first so that an unknown Bid leaves it at 0.
            _quality = 0;//品质清空为0
            // The packet Bid selects which prototype table is searched for Sid; only equipment
            // sets a quality effect.
            switch (this._packetData.Bid)
            {
                case (int)EnumBID.Equip:
                    EquipPrototype equipPrototype = Singleton<PrototypeManager>.GetInstance().GetPrototype<EquipPrototype>(this._packetData.Sid);
                    if (null != equipPrototype)
                    {
                        this.Prototype = equipPrototype;
                        modelPath = equipPrototype.ModelDrop;
                        _quality = equipPrototype.Quality;
                        _showEffectId = SystemPrototype.GetQualEffectId(_quality);//显示特效
                    }
                    break;
                case (int)EnumBID.Item:
                    ItemPrototype itemPrototype = Singleton<PrototypeManager>.GetInstance().GetPrototype<ItemPrototype>(this._packetData.Sid);
                    if (null != itemPrototype)
                    {
                        this.Prototype = itemPrototype;
                        modelPath = itemPrototype.model;
                        _quality = itemPrototype.Quality;
                    }
                    break;
                case (int)EnumBID.Init:
                    InitPrototype initPrototype = Singleton<PrototypeManager>.GetInstance().GetPrototype<InitPrototype>(this._packetData.Sid);
                    if (null != initPrototype)
                    {
                        this.Prototype = initPrototype;
                        modelPath = initPrototype.model;
                        _quality = initPrototype.Quality;
                    }
                    break;
                default:
                    GameLog.LogCtrl.Error("  类型错误 Bid : " + this._packetData.Bid + "   Sid : " + this._packetData.Sid);
                    break;
            }

            if (this.Prototype != null)
            {
                // Wraps the prototype name in the colour tag returned for its quality, followed by
                // the closing "[-]".
                this._entityName = string.Format("[{0}]{1}[-]", SystemPrototype.GetColorStringByQuality(_quality),
                    this.Prototype.Name);
            }

            // With no model path, the drop is still registered for tweens, but no model is
            // created.
            if(string.IsNullOrEmpty(modelPath))
            {
                GameLog.LogCtrl.Error("读取掉落模型失败，BID ：" + this._packetData.Bid + "   SID ： " + this._packetData.Sid + "    Path :   " + modelPath + "   ID : " + entityId);
                Singleton<DropItemManager>.Instance.AddTweensData(this);
                return;
            }
            //创建一个防止没有加载出来的实例
            this._characterInstance = Singleton<ActorManager>.GetInstance().GetCharacterInstance(modelPath, this, 0);
            this._characterInstance.Create(modelPath, LoadInstanceComplete, true, 1);

            Singleton<DropItemManager>.Instance.AddTweensData(this);
        }
    }

    protected override void LoadInstanceComplete()
    {
        base.LoadInstanceComplete();
        if (null == this._characterInstance)
        {
            // Without a model there is nothing to animate, so the drop goes straight to
            // DropItemManager.
            Singleton<DropItemManager>.Instance.AddMapSend(this);
            return;
        }
        //设置旋转
        float value1 = UnityEngine.Random.Range(0.0f, 1.0f);
        float value2 = UnityEngine.Random.Range(0.0f, 1.0f);
        float value3 = UnityEngine.Random.Range(0.0f, 1.0f);
        this._characterInstance.SetRotation(new Vector3(value1, value2, value3));
        //播放掉落动作
        PlayDropAction(this.position + Vector3.up * 2, this.position);

        // Cancels the pending delayed-create timer in case it is still scheduled.
        vp_Timer.Cancel(this.DelayCreateAndDrop);
    }

    void PlayDropAction(Vector3 bornPos, Vector3 dropPos)
    {
        if (null != this._characterInstance)
        {
            MelreBex.Common.Utility.MonoBehaviourSingleton<TrajectoryManager>.Instance.PlayDropEffect(this._characterInstance.transform, bornPos, dropPos, DropFinish);
        }
    }

    /// <summary>
    /// 掉落动作完成
    /// </summary>
    public void DropFinish()
    {
        if (_isReleased)
        {
            return;
        }
        // The quality effect is attached before the pickup timer is scheduled.
        if (_showEffectId > 0)
        {//显示品质动作 和拾取  顺序不能变吧
            //播放品质动作特效
            this._effectId = Singleton<ParticelAttachManager>.Instance.AddAttachFxByEffectID(_showEffectId, this.entityId, null, 0f, 0,
                this.position.x, this.position.y, this.position.z, 0f, 0f, 0f, false);
        }

        // PlayPickAction runs 1 second after the drop lands.
        vp_Timer.In(1f, PlayPickAction);
    }

    /// <summary>
    /// 播放掉落拾取动作 。 拾取动作随机  射线拾取的动作
    /// </summary>
    public void PlayPickAction(float deltaTime)
    {
        // Cancels this timer so it does not repeat, then marks the drop finished and queues it
        // with DropItemManager.
        vp_Timer.Cancel(PlayPickAction);
        _isDropFinish = true;
        Singleton<DropItemManager>.Instance.AddMapSend(this);
    }
    #endregion
    #region Get
    /// <summary>
    /// 获取玩家id
    /// </summary>
    /// <returns></returns>
    public long GetPlayerId()
    {
        if (null != this._packetData && this._packetData.HasPlayerID)
        {
            return this._packetData.PlayerID;
        }
        // Returns -1 when there is no packet or the packet has no player id.
        return -1;
    }

    /// <summary>
    /// 是否是货币
    /// </summary>
    /// <returns></returns>
    public bool IsCurrency()
    {
        // Only an IsCurrency value of exactly 1 counts as currency.
        if (this._packetData != null && this._packetData.HasIsCurrency && this._packetData.IsCurrency == 1)
        {
            return true;
        }
        return false;
    }
    #endregion
    #region Cache

    public override void OnUpdate(float deltaTime)
    {
        if (this._isDropFinish == false)
        {
            // For example, built at time 10: at time 15.01 the elapsed 5.01 exceeds 5, so the drop
            // is handed off even if the animation never finished.
            if (Time.time - _buildTime > _buildLimitTime)
            {//超出了期限值
                this._isDropFinish = true;
                //发出完成移除的消息
                Singleton<DropItemManager>.Instance.AddMapSend(this);
            }
        }
    }

    /// <summary>
    /// 释放entity
    /// </summary>
    public override void Release()
    {
        _isReleased = true;
        // Cancelling both timers stops pending callbacks from running on a released entity.
        vp_Timer.Cancel(this.DelayCreateAndDrop);
        vp_Timer.Cancel(PlayPickAction);
        //销毁当前特效
        if (_effectId > 0)
        {
            Singleton<ParticelAttachManager>.Instance.DestoryAttachedFx(_effectId, 0);
            // Reset to 0 so that a second Release does not destroy the effect again.
            _effectId = 0;
        }

        _isDropFinish = false;

        // DropItemManager receives the quality and the last position before the entity is removed
        // from its map.
        Singleton<DropItemManager>.Instance.DropItemFollowPlayer(this._quality,this.position);

        Singleton<DropItemManager>.Instance.RemoveMapSend(this.entityId);
        
        Singleton<MessageController>.Instance.SendNotification("del_hud_num", null, this.entityId);

        base.Release();
    }
    #endregion
}
