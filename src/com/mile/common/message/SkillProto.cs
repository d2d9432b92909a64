/*
 * Defines six skill-related protocol buffer messages that extend PacketDistributed: a pushed skill
 * status, a skill-set result holding a list of SkillInfo, a use-skill result, a hurt record, a
 * cooldown record and a single SkillInfo. Each scalar field pairs a value with a has-flag that
 * only its setter raises. Scalar fields are sized and written only when flagged; the nested
 * TargetPos and the repeated SkillInfo entries are not gated that way. SerializedSize computes and
 * caches the byte count, and WriteTo emits fields in field-number order. MergeFrom reads tags
 * until the input ends and dispatches on each tag, and IsInitialized checks nested messages and
 * otherwise returns true.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  /// <summary>
  /// Carries an int64 object id, an int32 status, a nested Vector3Info target position, an int32
  /// time, an int32 skill id and an int64 use-object id as fields 1 to 6.
  /// </summary>
  [global::System.Serializable]
  public class GCPushSkillStatus : PacketDistributed {
    #region 构造
    public GCPushSkillStatus() {}
    #endregion

    #region 字段
    /// <summary>
    /// On the wire a tag is the field number shifted left three bits, OR'd with the wire type.
    /// Field 1 as a varint therefore becomes tag 8, so these constants must stay in step with the
    /// case labels in MergeFrom.
    /// </summary>
    public const int objectIdFieldNumber = 1;
    /// <summary>
    /// Only SetObjectId raises this flag, and the ObjectId setter goes through it. Nothing in the
    /// class lowers it again, so once set the field is serialized even when the value is 0.
    /// </summary>
    private bool hasObjectId;
    private long objectId_;
    public bool HasObjectId {
        get { return hasObjectId; }
    }
    public long ObjectId {
      get { return objectId_; }
      set { SetObjectId(value); }
    }
    public void SetObjectId(long value) {
      hasObjectId = true;
      objectId_ = value;
    }


    public const int statusFieldNumber = 2;
    private bool hasStatus;
    private int status_;
    public bool HasStatus {
        get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
      set { SetStatus(value); }
    }
    public void SetStatus(int value) {
      hasStatus = true;
      status_ = value;
    }


    public const int targetPosFieldNumber = 3;
    private bool hasTargetPos;
    /// <summary>
    /// Starts as a fresh empty Vector3Info rather than null, so SerializedSize and WriteTo can call
    /// into it without a check even when no position was ever assigned.
    /// </summary>
    private global::com.mile.common.message.Vector3Info targetPos_ = new global::com.mile.common.message.Vector3Info();
    public bool HasTargetPos {
        get { return hasTargetPos; }
    }
    public global::com.mile.common.message.Vector3Info TargetPos {
      get { return targetPos_; }
      set { SetTargetPos(value); }
    }
    public void SetTargetPos(global::com.mile.common.message.Vector3Info value) {
      hasTargetPos = true;
      targetPos_ = value;
    }


    public const int timeFieldNumber = 4;
    private bool hasTime;
    private int time_;
    public bool HasTime {
        get { return hasTime; }
    }
    public int Time {
      get { return time_; }
      set { SetTime(value); }
    }
    public void SetTime(int value) {
      hasTime = true;
      time_ = value;
    }


    public const int skillIdFieldNumber = 5;
    private bool hasSkillId;
    private int skillId_;
    public bool HasSkillId {
        get { return hasSkillId; }
    }
    public int SkillId {
      get { return skillId_; }
      set { SetSkillId(value); }
    }
    public void SetSkillId(int value) {
      hasSkillId = true;
      skillId_ = value;
    }


    public const int useObjectIdFieldNumber = 6;
    private bool hasUseObjectId;
    private long useObjectId_;
    public bool HasUseObjectId {
        get { return hasUseObjectId; }
    }
    public long UseObjectId {
      get { return useObjectId_; }
      set { SetUseObjectId(value); }
    }
    public void SetUseObjectId(long value) {
      hasUseObjectId = true;
      useObjectId_ = value;
    }


    #endregion
    
    #region 序列化
    /// <summary>
    /// A value of -1 marks the size as not yet computed. Any other value is returned as-is, so the
    /// first call fixes the result for later calls on this instance.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Adds one tag byte plus the varint of the value. ObjectId 300 costs 1 + 2 = 3 bytes, while
      // any negative value costs 1 + 10 = 11 because negative int64 varints take ten bytes.
      if (HasObjectId) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, ObjectId);
      }
      // Int32 values are written as sign-extended varints, so Status -1 takes 1 tag byte plus 10
      // value bytes, while Status 5 takes just 2.
      if (HasStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Status);
      }
      // TargetPos is counted whether or not HasTargetPos is set: tag 3 in one byte, a varint
      // holding the nested length, then the nested bytes. A 6-byte Vector3Info therefore adds 1 +
      // 1 + 6 = 8.
      int msgSize_TargetPos = TargetPos.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize_TargetPos) + msgSize_TargetPos;
      if (HasTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Time);
      }
      if (HasSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, SkillId);
      }
      if (HasUseObjectId) {
        size += pb::CodedOutputStream.ComputeInt64Size(6, UseObjectId);
      }
      
      memoizedSerializedSize = size;
      return size;
    }


    /// <summary>
    /// Uses the same presence tests and field order as SerializedSize, so a change to one must be
    /// mirrored in the other for the length prefixes written by enclosing messages to match.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasObjectId) {
        output.WriteInt64(1, ObjectId);
      }
      if (HasStatus) {
        output.WriteInt32(2, Status);
      }
      // Field 3 is framed by hand as a length-delimited record: the tag, then the nested message's
      // length as a varint, then its body. This is the layout that tag 26 in MergeFrom reads back.
      output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) TargetPos.SerializedSize());
      TargetPos.WriteTo(output);
      if (HasTime) {
        output.WriteInt32(4, Time);
      }
      if (HasSkillId) {
        output.WriteInt32(5, SkillId);
      }
      if (HasUseObjectId) {
        output.WriteInt64(6, UseObjectId);
      }
      
    }
    #endregion

    #region MergeFrom
    /// <summary>
    /// Fills the instance passed as _base, which must be a GCPushSkillStatus or the cast throws,
    /// and returns that same object. A field that appears twice in the input ends up with its last
    /// value.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      var result = (GCPushSkillStatus)_base;
      
      while (true) {
        // ReadTag yields 0 once the input is exhausted, which is the loop's only normal return.
        uint tag = input.ReadTag();
        switch(tag) { 
          case 0: {
            return result;
          }
          
          // 8 = (1 << 3) | 0, field 1 as a varint. Likewise 16, 32, 40 and 48 are fields 2, 4, 5
          // and 6.
          case 8: {
            result.ObjectId = input.ReadInt64();
            break;
          }
          case 16: {
            result.Status = input.ReadInt32();
            break;
          }
          // 26 = (3 << 3) | 2, field 3 length-delimited. A new Vector3Info is filled from the
          // embedded bytes and replaces TargetPos instead of merging into the existing one.
          case 26: {
            global::com.mile.common.message.Vector3Info subBuilder = new global::com.mile.common.message.Vector3Info();
            input.ReadMessage(subBuilder);
            result.TargetPos = subBuilder;
            break;
          }
          case 32: {
            result.Time = input.ReadInt32();
            break;
          }
          case 40: {
            result.SkillId = input.ReadInt32();
            break;
          }
          case 48: {
            result.UseObjectId = input.ReadInt64();
            break;
          }
          // Tags with no matching case, such as fields this class does not declare, are skipped by
          // their wire type so parsing continues with the next field.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    #endregion
    
    #region 是否初始化完毕
    /// <summary>
    /// Checks TargetPos only when its has-flag is set, so the default, unflagged position never
    /// makes the message uninitialized.
    /// </summary>
    public override bool IsInitialized() {
      if(HasTargetPos) if (!TargetPos.IsInitialized()) return false;
      return true;
    }
    #endregion
  }

  /// <summary>
  /// Holds an int32 result under field 1 and a repeated list of SkillInfo entries under field 2.
  /// </summary>
  [global::System.Serializable]
  public class GCSkillSetResult : PacketDistributed {
    #region 构造
    public GCSkillSetResult() {}
    #endregion

    #region 字段
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
        get { return hasResult; }
    }
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }


    public const int skillInfosFieldNumber = 2;
    /// <summary>
    /// Backing list for the repeated field. Entries stay in insertion order, which is both the
    /// order they are written and the order they appeared in parsed input.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.SkillInfo> skillInfos_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.SkillInfo>();
    /// <summary>
    /// Callers get a read-only view, and additions go through AddSkillInfos. GetSkillInfos indexes
    /// the list directly, so an index outside 0..skillInfosCount-1 throws.
    /// </summary>
    public scg::IList<global::com.mile.common.message.SkillInfo> skillInfosList {
      get { return pbc::Lists.AsReadOnly(skillInfos_); }
    }
    public int skillInfosCount {
      get { return skillInfos_.Count; }
    }
    public global::com.mile.common.message.SkillInfo GetSkillInfos(int index){
      return skillInfos_[index];
    }
    public void AddSkillInfos(global::com.mile.common.message.SkillInfo value){
      skillInfos_.Add(value);
    }

    #endregion
    
    #region 序列化
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      // Each entry costs its own tag, length prefix and body. An empty list adds nothing, and two
      // 4-byte entries add 2 × (1 + 1 + 4) = 12 bytes.
      foreach(global::com.mile.common.message.SkillInfo element in this.skillInfosList) {
        int msgSize_skillInfos = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize_skillInfos) + msgSize_skillInfos;
      }
      
      memoizedSerializedSize = size;
      return size;
    }


    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      // Each element is written as a separate field-2 record rather than as one combined block,
      // matching the per-record handling of tag 18 in MergeFrom.
      foreach (global::com.mile.common.message.SkillInfo element in this.skillInfosList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      
    }
    #endregion

    #region MergeFrom
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      var result = (GCSkillSetResult)_base;
      
      while (true) {
        uint tag = input.ReadTag();
        switch(tag) { 
          case 0: {
            return result;
          }
          
          case 8: {
            result.Result = input.ReadInt32();
            break;
          }
          // 18 = (2 << 3) | 2. Each occurrence builds a new SkillInfo and appends it, so merging
          // into an instance that already holds entries keeps the old ones and adds the new.
          case 18: {
            global::com.mile.common.message.SkillInfo subBuilder = new global::com.mile.common.message.SkillInfo();
            input.ReadMessage(subBuilder);
            result.AddSkillInfos(subBuilder);
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    #endregion
    
    #region 是否初始化完毕
    /// <summary>
    /// Returns false as soon as any entry reports it is not initialized. An empty list counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized() {
      foreach(SkillInfo details in skillInfosList)
        if(!details.IsInitialized()) return false;
      return true;
    }
    #endregion
  }

  /// <summary>
  /// Holds an int32 result, an int32 skill id and an int64 object id as optional scalar fields 1 to
  /// 3.
  /// </summary>
  [global::System.Serializable]
  public class GCUseSkillResult : PacketDistributed {
    #region 构造
    public GCUseSkillResult() {}
    #endregion

    #region 字段
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
        get { return hasResult; }
    }
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }


    public const int skillIdFieldNumber = 2;
    private bool hasSkillId;
    private int skillId_;
    public bool HasSkillId {
        get { return hasSkillId; }
    }
    public int SkillId {
      get { return skillId_; }
      set { SetSkillId(value); }
    }
    public void SetSkillId(int value) {
      hasSkillId = true;
      skillId_ = value;
    }


    public const int objectIdFieldNumber = 3;
    private bool hasObjectId;
    private long objectId_;
    public bool HasObjectId {
        get { return hasObjectId; }
    }
    public long ObjectId {
      get { return objectId_; }
      set { SetObjectId(value); }
    }
    public void SetObjectId(long value) {
      hasObjectId = true;
      objectId_ = value;
    }


    #endregion
    
    #region 序列化
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SkillId);
      }
      if (HasObjectId) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, ObjectId);
      }
      
      memoizedSerializedSize = size;
      return size;
    }


    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasSkillId) {
        output.WriteInt32(2, SkillId);
      }
      if (HasObjectId) {
        output.WriteInt64(3, ObjectId);
      }
      
    }
    #endregion

    #region MergeFrom
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      var result = (GCUseSkillResult)_base;
      
      while (true) {
        uint tag = input.ReadTag();
        switch(tag) { 
          case 0: {
            return result;
          }
          
          case 8: {
            result.Result = input.ReadInt32();
            break;
          }
          case 16: {
            result.SkillId = input.ReadInt32();
            break;
          }
          // 24 = (3 << 3) | 0, field 3 read as a 64-bit varint.
          case 24: {
            result.ObjectId = input.ReadInt64();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    #endregion
    
    #region 是否初始化完毕
    /// <summary>
    /// With no nested messages to check, the message always reports itself initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }

  /// <summary>
  /// Holds an int64 object id followed by int32 damage, crit, isHit and immuno values as fields 2
  /// to 5.
  /// </summary>
  [global::System.Serializable]
  public class HurtInfo : PacketDistributed {
    #region 构造
    public HurtInfo() {}
    #endregion

    #region 字段
    public const int objectIdFieldNumber = 1;
    private bool hasObjectId;
    private long objectId_;
    public bool HasObjectId {
        get { return hasObjectId; }
    }
    public long ObjectId {
      get { return objectId_; }
      set { SetObjectId(value); }
    }
    public void SetObjectId(long value) {
      hasObjectId = true;
      objectId_ = value;
    }


    public const int damageFieldNumber = 2;
    private bool hasDamage;
    private int damage_;
    public bool HasDamage {
        get { return hasDamage; }
    }
    public int Damage {
      get { return damage_; }
      set { SetDamage(value); }
    }
    public void SetDamage(int value) {
      hasDamage = true;
      damage_ = value;
    }


    public const int critFieldNumber = 3;
    private bool hasCrit;
    private int crit_;
    public bool HasCrit {
        get { return hasCrit; }
    }
    public int Crit {
      get { return crit_; }
      set { SetCrit(value); }
    }
    public void SetCrit(int value) {
      hasCrit = true;
      crit_ = value;
    }


    public const int isHitFieldNumber = 4;
    private bool hasIsHit;
    private int isHit_;
    public bool HasIsHit {
        get { return hasIsHit; }
    }
    public int IsHit {
      get { return isHit_; }
      set { SetIsHit(value); }
    }
    public void SetIsHit(int value) {
      hasIsHit = true;
      isHit_ = value;
    }


    public const int immunoFieldNumber = 5;
    private bool hasImmuno;
    private int immuno_;
    public bool HasImmuno {
        get { return hasImmuno; }
    }
    public int Immuno {
      get { return immuno_; }
      set { SetImmuno(value); }
    }
    public void SetImmuno(int value) {
      hasImmuno = true;
      immuno_ = value;
    }


    #endregion
    
    #region 序列化
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Only flagged fields count. With just ObjectId 7 and Damage 120 set, the total is (1 + 1) +
      // (1 + 1) = 4 bytes, since both values fit in one varint byte.
      size = 0;
      if (HasObjectId) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, ObjectId);
      }
      if (HasDamage) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Damage);
      }
      if (HasCrit) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Crit);
      }
      if (HasIsHit) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, IsHit);
      }
      if (HasImmuno) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Immuno);
      }
      
      memoizedSerializedSize = size;
      return size;
    }


    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasObjectId) {
        output.WriteInt64(1, ObjectId);
      }
      if (HasDamage) {
        output.WriteInt32(2, Damage);
      }
      if (HasCrit) {
        output.WriteInt32(3, Crit);
      }
      if (HasIsHit) {
        output.WriteInt32(4, IsHit);
      }
      if (HasImmuno) {
        output.WriteInt32(5, Immuno);
      }
      
    }
    #endregion

    #region MergeFrom
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      var result = (HurtInfo)_base;
      
      while (true) {
        uint tag = input.ReadTag();
        switch(tag) { 
          case 0: {
            return result;
          }
          
          case 8: {
            result.ObjectId = input.ReadInt64();
            break;
          }
          case 16: {
            result.Damage = input.ReadInt32();
            break;
          }
          case 24: {
            result.Crit = input.ReadInt32();
            break;
          }
          case 32: {
            result.IsHit = input.ReadInt32();
            break;
          }
          case 40: {
            result.Immuno = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    #endregion
    
    #region 是否初始化完毕
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }

  /// <summary>
  /// Holds an int32 skill id and an int64 use time as fields 1 and 2.
  /// </summary>
  [global::System.Serializable]
  public class SkillCdInfo : PacketDistributed {
    #region 构造
    public SkillCdInfo() {}
    #endregion

    #region 字段
    public const int skillIdFieldNumber = 1;
    private bool hasSkillId;
    private int skillId_;
    public bool HasSkillId {
        get { return hasSkillId; }
    }
    public int SkillId {
      get { return skillId_; }
      set { SetSkillId(value); }
    }
    public void SetSkillId(int value) {
      hasSkillId = true;
      skillId_ = value;
    }


    public const int useTimeFieldNumber = 2;
    private bool hasUseTime;
    private long useTime_;
    public bool HasUseTime {
        get { return hasUseTime; }
    }
    public long UseTime {
      get { return useTime_; }
      set { SetUseTime(value); }
    }
    public void SetUseTime(long value) {
      hasUseTime = true;
      useTime_ = value;
    }


    #endregion
    
    #region 序列化
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, SkillId);
      }
      // UseTime is a 64-bit varint, so large values need several bytes. A value of 2^40 has 41
      // significant bits, which needs 6 varint bytes plus the tag byte.
      if (HasUseTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, UseTime);
      }
      
      memoizedSerializedSize = size;
      return size;
    }


    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSkillId) {
        output.WriteInt32(1, SkillId);
      }
      if (HasUseTime) {
        output.WriteInt64(2, UseTime);
      }
      
    }
    #endregion

    #region MergeFrom
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      var result = (SkillCdInfo)_base;
      
      while (true) {
        uint tag = input.ReadTag();
        switch(tag) { 
          case 0: {
            return result;
          }
          
          case 8: {
            result.SkillId = input.ReadInt32();
            break;
          }
          case 16: {
            result.UseTime = input.ReadInt64();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    #endregion
    
    #region 是否初始化完毕
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }

  /// <summary>
  /// Holds skill id, postion and isUsed as int32 fields 1 to 3, and serves as the element type of
  /// GCSkillSetResult's repeated field.
  /// </summary>
  [global::System.Serializable]
  public class SkillInfo : PacketDistributed {
    #region 构造
    public SkillInfo() {}
    #endregion

    #region 字段
    public const int skillIdFieldNumber = 1;
    private bool hasSkillId;
    private int skillId_;
    public bool HasSkillId {
        get { return hasSkillId; }
    }
    public int SkillId {
      get { return skillId_; }
      set { SetSkillId(value); }
    }
    public void SetSkillId(int value) {
      hasSkillId = true;
      skillId_ = value;
    }


    public const int postionFieldNumber = 2;
    private bool hasPostion;
    private int postion_;
    public bool HasPostion {
        get { return hasPostion; }
    }
    public int Postion {
      get { return postion_; }
      set { SetPostion(value); }
    }
    public void SetPostion(int value) {
      hasPostion = true;
      postion_ = value;
    }


    public const int isUsedFieldNumber = 3;
    private bool hasIsUsed;
    private int isUsed_;
    public bool HasIsUsed {
        get { return hasIsUsed; }
    }
    public int IsUsed {
      get { return isUsed_; }
      set { SetIsUsed(value); }
    }
    public void SetIsUsed(int value) {
      hasIsUsed = true;
      isUsed_ = value;
    }


    #endregion
    
    #region 序列化
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, SkillId);
      }
      if (HasPostion) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Postion);
      }
      if (HasIsUsed) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, IsUsed);
      }
      
      memoizedSerializedSize = size;
      return size;
    }


    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSkillId) {
        output.WriteInt32(1, SkillId);
      }
      if (HasPostion) {
        output.WriteInt32(2, Postion);
      }
      if (HasIsUsed) {
        output.WriteInt32(3, IsUsed);
      }
      
    }
    #endregion

    #region MergeFrom
    /// <summary>
    /// Fields outside 1 to 3 are skipped. A field absent from the input leaves its has-flag false
    /// and its value 0, so it is not written back out.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      var result = (SkillInfo)_base;
      
      while (true) {
        uint tag = input.ReadTag();
        switch(tag) { 
          case 0: {
            return result;
          }
          
          case 8: {
            result.SkillId = input.ReadInt32();
            break;
          }
          case 16: {
            result.Postion = input.ReadInt32();
            break;
          }
          case 24: {
            result.IsUsed = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    #endregion
    
    #region 是否初始化完毕
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }
}
