/*
 * Manages particle effects bound to characters, UI, the main camera, missiles, world points and
 * other parents. Callers request an effect by prototype ID and get back a positive attach ID, or
 * zero when the request is refused. Delayed requests wait as WaitingAttachedSet entries until
 * On_Update moves them in, while immediate ones take an AttachedSet from a pool and join the
 * active list. On_LateUpdate ticks every active set, whose first Update builds the effect from its
 * prototype, and sets reporting IsEnd are reset and pooled again. Destroy calls remove effects by
 * attach ID or entity, at once or after a timestamp delay.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 特效绑定管理
/// </summary>
public class AttachedSet 
{
	/// <summary>
	/// Applied to the particle GameObject at the end of Build. The manager sets it from the cinema
	/// state, and ShowAttachedFxById sets it when the particle is not built yet.
	/// </summary>
	public bool showParticle = true;
	protected ParticleInstance m_Particle;
	public Transform particleTran{get{ if(m_Particle==null)return null; return m_Particle.transform;}}
	public double EndTime;  //生命周期
	public EAttachMode attachMode;
	public EAttachType attachType;
	
	/// <summary>
	/// Holds an EStickBone value as an int; Update casts it back when reattaching.
	/// </summary>
	public int StickBone;
	public long attachID;
	public CharacterEntity m_Entity;
	
	/// <summary>
	/// TimeManager timestamp after which Update marks the set ended; zero means no timed deletion.
	/// </summary>
	public long delayDelete;			//延时删除
	
	public Vector3 Offset = Vector3.zero;
	/// <summary>
	/// Compared with Time.time as an absolute time rather than used as a duration; Create sets it
	/// to the current time, so the set builds on its first Update.
	/// </summary>
	public float playDelay;			//延时播放时间
	public Transform parent;
	/// <summary>
	/// Becomes true once Build has been attempted, whether or not it produced a particle.
	/// </summary>
	private bool isStart;
	/// <summary>
	/// Becomes true when the timed deletion passes or the ExpFly component finishes.
	/// </summary>
	private bool isEnd;
	public void SetLayer(int layer)
	{
		if (m_Particle != null)
			Utilities.SetModelsInLayer(m_Particle.gameObject, layer);
	}
	/// <summary>
	/// Clears binding state so the pooled object can be reused. showParticle, position,
	/// eulerAngles, parent, effectID and entityId keep their values, and AddAttachFxByEffectID
	/// overwrites them on the next use.
	/// </summary>
	public void Reset()
	{
  		if(m_Particle!=null)
		{
			Singleton<ParticleManager>.GetInstance().AddCache(m_Particle);
			m_Particle = null;
		}
		
		if(expFly!=null)
		{
			GameObject.Destroy(expFly);
			expFly = null;
		}
		Offset = Vector3.zero;
		attachMode= EAttachMode.None;
		StickBone = (int)EStickBone.None;
		attachID = 0;
		delayDelete = 0;
		playDelay = 0;
		isStart = false;
		m_Entity = null;
		isEnd = false;
	}
	
	public int effectID;
	public long entityId;
	/// <summary>
	/// Only records the request; the particle is created later by Update.
	/// </summary>
	public void Create(int effectID, long entityId = 0, Transform parent = null)
	{
		this.effectID = effectID;
		this.entityId = entityId;
		this.playDelay = Time.time;
		this.parent = parent;
		isStart = false;
	}
	
	/// <summary>
	/// Worked cases: a set that has not started reports false, so it is never recycled before
	/// building; a started set whose Build got no particle (missing prototype or entity) reports
	/// true and is recycled on the next pass; otherwise the particle's own IsEnd decides.
	/// </summary>
	public bool IsEnd()
	{
		if(isEnd)return true;
		if(!isStart) return false;
		if (isStart && m_Particle != null)
			return m_Particle.IsEnd();
		return true;
	}

	public Vector3 position = Vector3.zero;

	public Vector3 eulerAngles = Vector3.zero;

	ExpFly expFly;

	/// <summary>
	/// Runs once per manager late update: the delayed build, then the timed-deletion check, then
	/// reattachment, then ExpFly completion.
	/// </summary>
	public void Update()
	{
	    if (!isStart && Time.time >= playDelay)
	    {
	        isStart = true;
            Build(effectID, entityId);
		}

	    if (!isEnd && delayDelete > 0)
	    {
	        if (TimeManager.GetTimeStamp() > delayDelete)
	        {
	            isEnd = true;
	        }
	    }
		if(m_Entity!=null)
		{
			// Follow-style modes are reattached every frame with the stored bone and offset so the
			// particle tracks the moving entity; other modes stay where Build put them.
			if(attachMode == EAttachMode.Follow || attachMode == EAttachMode.MainWeapon 
				 || attachMode==EAttachMode.MinorWeapon ||attachMode==EAttachMode.LeftWing||attachMode==EAttachMode.rightWing)
			{
				m_Entity.Attach(particleTran,attachMode,(EStickBone)StickBone,Offset,attachType);
			}
		}

	    if(expFly!=null && expFly.isEnd)
	    {
	        GameObject.Destroy(expFly);
            expFly = null;
	        isEnd = true;
	    }
	}

    /// <summary>
    /// Copies the prototype's attach mode, offset, bone and type over the set's fields, then places
    /// the particle according to the type. An early return skips SetDuration, activation and Play.
    /// </summary>
    public void Build(int effectID, long entityId = 0)
    {
        ParticelPrototype pPrototype = PrototypeManager.Instance.GetPrototype<ParticelPrototype>(effectID);
        if (pPrototype == null) return;        

        if (pPrototype.audioId > 0)
        {
            AudioManager.Instance.PlayAudio(pPrototype.audioId);
        }
        attachMode = pPrototype.attchMode;
        Offset = pPrototype.offset;
        StickBone = (int)pPrototype.attachBone;
        attachType = pPrototype.type;

        // These types need a CharacterEntity; if none is found no particle is requested at all.
        if(pPrototype.type == EAttachType.Follow || pPrototype.type == EAttachType.Mount || pPrototype.type == EAttachType.AdaptEntity)
        {
            //不断跟随附着类型的
            CharacterEntity character = EntityManager.GetInstance().GetEntity<CharacterEntity>(entityId);
            if (character == null) return;
            m_Entity = character;
            EParticleType type = EParticleType.User;
            m_Particle = ParticleManager.Instance.GetParticleInstance(pPrototype, type, 0);
            if (m_Particle == null) return;
            character.Attach(m_Particle.transform, attachMode, pPrototype.attachBone, Offset, pPrototype.type);
        }
        else if(pPrototype.type == EAttachType.World)
        {
            //指定位置为世界坐标的
            EParticleType type = EParticleType.Static;
            m_Particle = ParticleManager.Instance.GetParticleInstance(pPrototype, type, 0);
            if (m_Particle == null) return;
            CharacterEntity character = EntityManager.GetInstance().GetEntity<CharacterEntity>(entityId);
            // The entity's position wins; without an entity, the x, y, z given to
            // AddAttachFxByEffectID are used, and the prototype offset is added either way.
            this.position = character != null ? character.position : this.position;
            m_Particle.SetPostion(this.position + pPrototype.offset);
            m_Particle.SetEulerAngles(this.eulerAngles);
        }
        else if (pPrototype.type == EAttachType.UI)
        {
            //指定特效UI坐标
            EParticleType type = EParticleType.UI;
            m_Particle = ParticleManager.Instance.GetParticleInstance(pPrototype, type, 0);
            if (this.m_Particle == null) return;
            // Without an explicit parent, UI effects go under UIControlCenter.UIParent.
            if (parent == null)
            {
                GameObject parentObj = UIControlCenter.UIParent;
                if (parentObj == null) return;
                parent = parentObj.transform;
            }
                
            m_Particle.transform.parent = parent;
            // Offset and stored position add up to the local UI position, e.g. offset (0,10,0)
            // plus position (5,0,0) gives (5,10,0).
            m_Particle.transform.localPosition = (pPrototype.offset + this.position);
            m_Particle.transform.localScale = Vector3.one;
            this.m_Particle.layer = LayerMask.NameToLayer("UI");
        }
        else if (pPrototype.type == EAttachType.MainCamera)
        {
            //附着到主摄像机
            EParticleType type = EParticleType.Unknown;
            m_Particle = ParticleManager.Instance.GetParticleInstance(pPrototype, type, 0);
            if (this.m_Particle == null) return;
            if (Camera.main == null) return;
            m_Particle.transform.parent = Camera.main.transform;
            m_Particle.transform.localPosition = pPrototype.offset;
        }
        else if (pPrototype.type == EAttachType.Missiles)
        {
            //附着到飞行物
            EParticleType type = EParticleType.Unknown;
            m_Particle = ParticleManager.Instance.GetParticleInstance(pPrototype, type, 0);
            if (this.m_Particle == null) return;
            // For missiles, entityId is looked up as a missile ID.
            var skillMissiles = SkillMissilesManager.Instance.GetMissilesById(entityId);
            if (skillMissiles == null) return;
            this.m_Particle.transform.parent = skillMissiles.transform;
            this.m_Particle.transform.localPosition = pPrototype.offset;
            this.m_Particle.transform.localRotation = Quaternion.Euler(0, 0, 0);
        }
        else if (pPrototype.type == EAttachType.CinemaRole)
        {
            if (parent == null) return;
            //附加到对象的坐标点上
            CharacterBoneInfo boneInfo = parent.GetComponent<CharacterBoneInfo>();
            Transform obj = parent;
            // When the parent has CharacterBoneInfo the prototype's bone is used, falling back to
            // the parent itself if that bone is not found.
            if (boneInfo != null)
            {
                obj = boneInfo.GetBone(pPrototype.attachBone);

                obj = obj == null ? parent : obj;
            }

            EParticleType type = EParticleType.Unknown;
            m_Particle = ParticleManager.Instance.GetParticleInstance(pPrototype, type, 0);
            if (m_Particle == null) return;

            m_Particle.transform.parent = obj;
            m_Particle.transform.transform.localPosition = pPrototype.offset;
            m_Particle.transform.localRotation = Quaternion.identity;
            m_Particle.transform.localScale = Vector3.one;
            // Cinema role effects are always shown, overriding the hidden state
            // AddAttachFxByEffectID gives non-cinema effects during a cinema.
            showParticle = true;
        }
        else if (pPrototype.type == EAttachType.ExpFly)
        {
            EParticleType type = EParticleType.Unknown;
            m_Particle = ParticleManager.Instance.GetParticleInstance(pPrototype, type, 0);
            if (m_Particle == null) return;
            m_Particle.SetPostion(this.position);
            m_Particle.SetEulerAngles(this.eulerAngles);
            // Update watches this component, destroying it and ending the set once its isEnd is
            // true.
            expFly = m_Particle.gameObject.AddComponent<ExpFly>();
        }
        else if (pPrototype.type == EAttachType.DropItem)
        {
            EParticleType type = EParticleType.Unknown;
            m_Particle = ParticleManager.Instance.GetParticleInstance(pPrototype, type, 0);
            if (m_Particle == null) return;
            // A null parent leaves the particle at the scene root, per Unity's Transform.parent
            // behaviour.
            m_Particle.transform.parent = parent;
            m_Particle.transform.localPosition = Vector3.zero;
            m_Particle.transform.localRotation = Quaternion.identity;
            m_Particle.transform.localScale = Vector3.one;
        }
        // durationTime is read as milliseconds, e.g. 2500 becomes 2.5 seconds.
        SetDuration(pPrototype.loop, pPrototype.durationTime / 1000f);
        if (m_Particle != null)
        {
            m_Particle.gameObject.SetActive(showParticle);
            m_Particle.Play();
        }
    }

    public void Play()
    {
        if(m_Particle==null)
            return;
        m_Particle.Play();
    }

    public void Stop()
    {
        if (m_Particle == null)
            return;
        m_Particle.Stop();
    }
    /// <summary>
    /// 设置持续时间
    /// </summary>
    /// <paramname="loop">是否循环</param>
    /// <paramname="duration">持续时间</param>
    protected void SetDuration(bool loop, float duration)
    {
        if (m_Particle == null)
            return;
        if (!loop)
        {
            if (duration > 0)
            {
                m_Particle.SetDuration(false, duration);
            }
        }
        else
        {
            m_Particle.SetDuration(true, duration);
        }
    }
}

/// <summary>
/// 附加特效管理管理器（用来管理绑定游戏对象身上的模型特效或粒子特效）。
/// </summary>
public class ParticelAttachManager : Singleton<ParticelAttachManager>
{
    /// <summary>
    /// Sets returned by Reset; AddAttachFxByEffectID takes from the end, so the most recently freed
    /// set is reused first.
    /// </summary>
    protected List<AttachedSet> mAttachedFxPool;  //绑定特效池(对象池)。
    /// <summary>
    /// Active sets ticked by UpdateAttachFx; a set stays here until it ends or is destroyed.
    /// </summary>
    protected List<AttachedSet> mAttachedList;	//正在绑定特效使用中的特效集合。

    protected List<WaitingAttachedSet> mWaitAttachedInfoList;   //待加载添加的特效信息集合。
    /// <summary>
    /// Last issued ID. MakeID pre-increments, so the first ID is 1 and zero stays free to mean
    /// refused.
    /// </summary>
    private long mAttachFxIndex;							//绑定特效ID。

    /// <summary>
    /// Scratch vector reused to fill position and eulerAngles without allocating.
    /// </summary>
    private Vector3 tempPos = Vector3.zero;
    /// <summary>
    /// 添加到等待列表。
    /// </summary>
    /// <param name="entityId">绑定对象的实体ID。</param>
    /// <param name="parent">父类Transform。</param>
    /// <param name="effectID">绑定特效ID。</param>
    /// <param name="delayTime">延迟时间。</param>
    /// <param name="deleteTime">删除特效时间。</param>
    /// <param name="x">特效偏移的x坐标。</param>
    /// <param name="y">特效偏移的y坐标。</param>
    /// <param name="z">特效偏移的z坐标。</param>
    /// <returns>绑定特效的唯一ID。</returns>
    private long Add2WaitList(long entityId, Transform parent, int effectID, float delayTime,
                                   int deleteTime, float x, float y, float z, float faceX, float faceY, float faceZ)
    {
        WaitingAttachedSet info = CreateAttachedFxInfo(entityId, parent, effectID, delayTime, deleteTime, x, y, z, faceX, faceY, faceZ);

        if (info == null)
            return 0;

        mWaitAttachedInfoList.Add(info);

        return info.attachID;
    }
    /// <summary>
    /// 创建绑定特效信息。
    /// </summary>
    /// <param name="entityId">绑定对象的实体ID。</param>
    /// <param name="parent">父类Transform。</param>
    /// <param name="effectID">绑定特效ID。</param>
    /// <param name="delayTime">延迟时间。</param>
    /// <param name="deleteTime">删除特效时间。</param>
    /// <param name="x">特效偏移的x坐标。</param>
    /// <param name="y">特效偏移的y坐标。</param>
    /// <param name="z">特效偏移的z坐标。</param>
    /// <returns>绑定特效信息。</returns>
    private WaitingAttachedSet CreateAttachedFxInfo(long entityId, Transform parent, int effectID, float delayTime,
                                          int deleteTime, float x, float y, float z, float faceX, float faceY, float faceZ)
    {
        WaitingAttachedSet info = new WaitingAttachedSet();
        
        // delayTime is milliseconds, e.g. Time.time 10 with delay 500 gives startTime 10.5.
        info.startTime = Time.time + delayTime * 0.001f;
        info.entityId = entityId;
        info.effectId = effectID;
        info.parent = parent;
        // The ID is issued at queue time so the caller can destroy the effect before it is built.
        info.attachID = MakeID();
        info.deleteTime = deleteTime;
        info.x = x;
        info.y = y;
        info.z = z;
        info.faceX = faceX;
        info.faceY = faceY;
        info.faceZ = faceZ;

        return info;
    }

    long MakeID()
    {
        return ++mAttachFxIndex;
    }
    /// <summary>
    /// 初始化。
    /// </summary>
    public override void On_Init()
    {
        mAttachedFxPool = new List<AttachedSet>();
        mAttachedList = new List<AttachedSet>();
        mWaitAttachedInfoList = new List<WaitingAttachedSet>();
        mAttachFxIndex = 0;
    }

    /// <summary>
    /// 逻辑更新。
    /// </summary>
    /// <param name="deltaTime">相邻两帧间隔的时间。</param>
    public override void On_Update(float deltaTime)
    {
        UpdateWaitingAttachFx();
    }

    /// <summary>
    /// 逻輯后更新，检查正在绑定使用的特效是否删除，删除从绑定特效集合移除并加入特效池。
    /// </summary>
    /// <param name="ElapsedSeconds">经过时间。</param>
    public override void On_LateUpdate(float ElapsedSeconds)
    {
        UpdateAttachFx();
    }

    /// <summary>
    /// 检查正在绑定使用的特效是否删除 
    /// 如果特效已经删除 则从绑定特效集合移除并加入特效池
    /// </summary>
    private void UpdateAttachFx()
    {
        if (mAttachedList == null || mAttachedList.Count <= 0)
            return;

        AttachedSet item = null;

        for (int i = mAttachedList.Count - 1; i >= 0; i--)
        {
            item = mAttachedList[i];

            if (item == null)
                continue;

            item.Update();
            //检查特效是否删除
            if (item.IsEnd())
            {
                item.Reset();
                mAttachedList.RemoveAt(i);
                if (mAttachedFxPool != null)
                    mAttachedFxPool.Add(item);
            }
        }
    }

    /// <summary>
    /// 更新待加载特效列表 
    /// 添加等待加载特效列表中到达添加时间的特效
    /// </summary>
    private void UpdateWaitingAttachFx()
    {
        if (mWaitAttachedInfoList == null)
            return;

        // Backward iteration keeps RemoveAt from skipping entries.
        for (int i = mWaitAttachedInfoList.Count - 1; i >= 0; i--)
        {

            WaitingAttachedSet item = mWaitAttachedInfoList[i];

            if (item == null)
            {
                mWaitAttachedInfoList.RemoveAt(i);
                continue;
            }

            //如果当前特效可以添加则添加特效
            if (item.startTime > Time.time)
                continue;
            // The stored parent and cinema flag are passed on, and the built set keeps the ID
            // returned when the effect was queued.
            long builtId = AddAttachFxByEffectID(item.effectId, item.entityId, item.parent, 0,
                   item.deleteTime, item.x, item.y, item.z, item.faceX, item.faceY, item.faceZ, item.cinema);
            // builtId is zero when the entity checks refused the effect, and the entry is dropped
            // anyway; otherwise the new set is last because AddAttachFxByEffectID appends it.
            if (builtId != 0)
                mAttachedList[mAttachedList.Count - 1].attachID = item.attachID;
            mWaitAttachedInfoList.RemoveAt(i);
        }
    }

    /// <summary>
    /// 根据特效ID和实体ID添加绑定的特效(用于镜头管理器控制绑定动画特效的)。
    /// </summary>
    /// <param name="effectID">特效ID。</param>
    /// <param name="entityId">角色实体Id。</param>
    /// <param name="parent">父类Transform。</param>
    /// <param name="delayTime">延迟时间。</param>
    /// <param name="deleteTime">删除特效时间。</param>
    /// <param name="x">特效偏移的x坐标。</param>
    /// <param name="y">特效偏移的y坐标。</param>
    /// <param name="z">特效偏移的z坐标。</param>
    /// <returns>绑定特效的唯一ID。</returns>
    public long AddCinemaAttachFxByEffectID(int effectID, long entityId = 0, Transform parent = null, float delayTime = 0, int deleteTime = 0,
                                    float x = 0, float y = 0, float z = 0, float faceX = 0, float faceY = 0, float faceZ = 0)
    {
        return AddAttachFxByEffectID(effectID, entityId, parent, delayTime, deleteTime, x, y, z, faceX, faceY, faceZ, true);
    }
    
    /// <summary>
    /// 根据特效ID和实体ID添加绑定的特效。
    /// </summary>
    /// <param name="effectID">特效ID。</param>
    /// <param name="entityId">角色实体Id。</param>
    /// <param name="parent">父类Transform。</param>
    /// <param name="delayTime">延迟时间。</param>
    /// <param name="deleteTime">删除特效时间。</param>
    /// <param name="x">特效偏移的x坐标。</param>
    /// <param name="y">特效偏移的y坐标。</param>
    /// <param name="z">特效偏移的z坐标。</param>
    /// <returns>绑定特效的唯一ID。</returns>
    public long AddAttachFxByEffectID(int effectID, long entityId = 0, Transform parent = null, float delayTime = 0, int deleteTime = 0,
                                    float x = 0, float y = 0, float z = 0, float faceX=0, float faceY=0, float faceZ=0,bool cinema= false)
    {
        GameLog.LogCtrl.Debug("添加特效 {0}", effectID);
        if (effectID == 0)
            return 0;//特效ID为0表示无效特效

        // Effects on other entities are refused while others are hidden or once the active count
        // reaches ParticleLevel, e.g. ParticleLevel 30 with 30 active sets returns zero. Entity
        // zero and the user's own entity skip both checks.
        if (entityId > 0 && entityId != EntityManager.GetInstance().UserId)
        {
            if (!EntityManager.GetInstance().IsShowOtherEntity) return 0;
            if (mAttachedList.Count >= SystemSettingManager.Instance.ParticleLevel) return 0;
        }

        //查看当前特效是否需要延迟加载
        if (delayTime > 0.001f)
        {
            //添加到待加载特效列表
            long waitId = Add2WaitList(entityId, parent, effectID, delayTime, deleteTime, x, y, z, faceX, faceY, faceZ);
            // Add2WaitList has just appended the entry, so the last element is the one to flag.
            if (waitId != 0)
                mWaitAttachedInfoList[mWaitAttachedInfoList.Count - 1].cinema = cinema;
            return waitId;
        }


        AttachedSet attachFx = null;

        //如果特效池中有对象则取出
        if (mAttachedFxPool.Count > 0)
        {
            attachFx = mAttachedFxPool[mAttachedFxPool.Count - 1];
            mAttachedFxPool.RemoveAt(mAttachedFxPool.Count - 1);
        }

        //没有加载则直接加载
        if (attachFx == null)
        {
            attachFx = new AttachedSet();
        }

        //初始化绑定特效
        attachFx.Create(effectID, entityId, parent);
        
        attachFx.attachID = MakeID();

        // deleteTime is added to the current timestamp; zero or less leaves the effect until its
        // particle ends or it is destroyed.
        if (deleteTime > 0)
            attachFx.delayDelete = TimeManager.GetTimeStamp() + deleteTime;
        tempPos.x = x;tempPos.y = y;tempPos.z = z;
        attachFx.position = tempPos;
        tempPos.x = faceX;tempPos.y = faceY;tempPos.z = faceZ;
        attachFx.eulerAngles = tempPos;

        //添加到绑定特效集合
        if (mAttachedList != null)
            mAttachedList.Add(attachFx);

        // While a cinema is paused or playing only cinema effects are visible; others are built
        // hidden until ShowAttachedFxById changes it.
        if (CinemaManager.Instance.CurrentState == EnumCinemaState.Pause || CinemaManager.Instance.CurrentState == EnumCinemaState.Playing)
        {
            if (!cinema)
                attachFx.showParticle = false;
            else
                attachFx.showParticle = true;
        }
        else
        {
            attachFx.showParticle = true;
        }
        //返回绑定特效ID
        return attachFx.attachID;
    }

    /// <summary>
    /// 根据实体ID和特效ID删除绑定的特效。
    /// </summary>
    /// <param name="entityId">绑定特效的实体ID。</param>
    /// <param name="effectId">绑定特效ID。</param>
    /// <param name="delayTime">删除延迟时间。</param>
    public void DestoryAttachedFxByEntityId(long entityId,int effectId, long delayTime = 0)
    {
        if (mAttachedList != null)
		{
			AttachedSet item = null;
			for (int i = mAttachedList.Count - 1; i >= 0; i--)
			{
				item = mAttachedList[i];
				
				if (item == null)
					continue;
				
				if (item.entityId == entityId && item.effectID == effectId)
				{
					if (delayTime > 0)
						item.delayDelete = TimeManager.GetTimeStamp() + delayTime;
					else
					{
						item.Reset();
						mAttachedList.RemoveAt(i);
						mAttachedFxPool.Add(item);
					}
					break;
				}
			}
		}

        if (mWaitAttachedInfoList != null)
        {
            WaitingAttachedSet item = null;

            for (int i = mWaitAttachedInfoList.Count - 1; i >= 0; i--)
            {
                item = mWaitAttachedInfoList[i];

                if (item == null)
                    continue;

                if (item.effectId == effectId && item.entityId == entityId)
                {
                    mWaitAttachedInfoList.RemoveAt(i);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 删除绑定的特效。
    /// </summary>
    /// <param name="attachedFx">绑定的特效信息。</param>
    /// <param name="delayTime">删除延迟时间。</param>
    public void DestoryAttachedFx(AttachedSet attachedFx, long delayTime = 0)
    {
        if (attachedFx == null)
            return;

        DestoryAttachedFx(attachedFx.attachID, delayTime);
    }

    /// <summary>
    /// 根据实体ID删除绑定的特效。
    /// </summary>
    /// <param name="entityId">绑定的角色实体ID。</param>
    public void DestoryAttachedFxByEntityId(long entityId)
    {
        if (mAttachedList != null)
		{
			AttachedSet item = null;
			for (int i = mAttachedList.Count - 1; i >= 0; i--)
			{
				item = mAttachedList[i];
				
				if (item == null)
					continue;
				
				if (item.entityId == entityId )
				{
					item.Reset();
					mAttachedList.RemoveAt(i);
					mAttachedFxPool.Add(item);
				}
			}
		}

        if (mWaitAttachedInfoList != null)
        {
            WaitingAttachedSet item = null;

            for (int i = mWaitAttachedInfoList.Count - 1; i >= 0; i--)
            {
                item = mWaitAttachedInfoList[i];

                if (item == null)
                    continue;

                if (item.entityId == entityId )
                    mWaitAttachedInfoList.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// 删除特效(根据绑定特效的ID)。
    /// </summary>
    /// <param name="attachID">绑定特效的ID。</param>
    /// <param name="delayTime">删除延迟时间。</param>
    public void DestoryAttachedFx(long attachID, long delayTime = 0)
    {
        if (mAttachedList == null)
            return;

        for (int i = mAttachedList.Count - 1; i >= 0; i--)
        {
            AttachedSet item = mAttachedList[i];

            if (item == null)
                continue;

            if (item.attachID == attachID)
            {
                if (delayTime > 0)
                    item.delayDelete = TimeManager.GetTimeStamp() + delayTime;

                else
                {
                    item.Reset();
                    mAttachedList.RemoveAt(i);
                    mAttachedFxPool.Add(item);
                }
                break;
            }
        }

        for (int i = mWaitAttachedInfoList.Count - 1; i >= 0; i--)
        {
            WaitingAttachedSet item = mWaitAttachedInfoList[i];

            if (item == null)
                continue;

            if (item.attachID == attachID)
            {
                mWaitAttachedInfoList.RemoveAt(i);
                break;
            }
        }
    }


    /// <summary>
    /// 释放解析器时调用（释放时销毁绑定特效管理的相关资源）
    /// </summary>
    public override void On_Destroy()
    {
        if (mAttachedList != null && mAttachedList.Count > 0)
        {
            AttachedSet item = null;

            for (int i = mAttachedList.Count - 1; i >= 0; i--)
            {
                item = mAttachedList[i];

                if (item == null)
                    continue;

                item.Reset();
            }

            mAttachedList.Clear();
        }

        if (mWaitAttachedInfoList != null)
        {
            mWaitAttachedInfoList.Clear();
        }
    }

    /// <summary>
    /// 设置指定粒子层级。
    /// </summary>
    /// <param name="entityId">附着角色实体ID。</param>
    /// <param name="layer">层级。</param>
    public void SetParticleLayer(long entityId, int layer)
    {
        if (mAttachedList == null || mAttachedList.Count <= 0)
            return;

        AttachedSet item = null;

        for (int i = mAttachedList.Count - 1; i >= 0; i--)
        {
            item = mAttachedList[i];

            if (item == null || item.entityId != entityId)
                continue;

            item.SetLayer(layer);
        }
    }

    /// <summary>
    /// A built particle has its GameObject toggled directly; before Build the flag is stored in
    /// showParticle for Build to apply.
    /// </summary>
    public void ShowAttachedFxById(long fxId, bool show) {
        if (mAttachedList != null) {
            AttachedSet item = null;
            for (int i = mAttachedList.Count - 1; i >= 0; i--) {
                item = mAttachedList[i];
                if (item == null)
                    continue;
                if (item.attachID == fxId) {
                    if (item.particleTran!=null)
                        item.particleTran.gameObject.SetActive(show);
                    else
                        item.showParticle = show;
                    break;
                }
            }
        }
    }
}
/// <summary>
/// 绑定特效信息
/// </summary>
public class WaitingAttachedSet {
    public long entityId;
    public int effectId;

    /// <summary>
    /// Absolute Time.time in seconds.
    /// </summary>
    public float startTime;

    public long attachID; //唯一ID

    public Transform parent;
    /// <summary>
    /// Set by AddAttachFxByEffectID after queuing and passed back when the effect is built.
    /// </summary>
    public bool cinema;
    /// <summary>
    /// Still relative here; it becomes a timestamp only at build time, so the deletion countdown
    /// starts then.
    /// </summary>
    public int deleteTime;
    public float x;
    public float y;
    public float z;

    public float faceX;
    public float faceY;
    public float faceZ;
}
