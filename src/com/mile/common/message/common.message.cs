/*
 * Defines network message types that subclass PacketDistributed and encode themselves in the
 * protocol buffers wire format. Each message keeps optional scalar fields, each paired with a
 * has-flag, or repeated nested messages. SerializedSize adds up the encoded byte length once and
 * caches it. WriteTo emits the present fields in ascending field-number order. MergeFrom reads
 * tags into a given instance until the input ends, and IsInitialized reports whether the nested
 * entries are complete. Set every field before the first size or write call, because nothing
 * clears the cached size once it is stored.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region GetReward 领取 1431

  /// <summary>
  /// Carries two optional int32 fields, RewardId as field 1 and Num as field 2. Each has-flag lets
  /// an unset field be left out of the encoding, so an unset field differs from one explicitly set
  /// to 0.
  /// </summary>
  [global::System.Serializable()]
  public class GetRewardMsg : PacketDistributed {

    #region RewardId(ID)1

    /// <summary>
    /// The literal 1 in SerializedSize and WriteTo and the tag 8 in MergeFrom come from this
    /// number: (1 &lt;&lt; 3) | 0, where 0 is the varint wire type. Changing the constant alone
    /// changes none of them.
    /// </summary>
    public const int rewardIdFieldNumber = 1;
    /// <summary>
    /// Only SetRewardId sets this flag, and no member of the class sets it back to false, so once
    /// any value is assigned, even 0, the field is encoded on every write.
    /// </summary>
    private bool hasRewardId;
    private int rewardId_;
    /// <summary>
    /// ID
    /// </summary>
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    /// <summary>
    /// ID
    /// </summary>
    public int RewardId {
      get { return rewardId_; }
      // Assigning through the property goes through SetRewardId, so the has-flag is raised as well
      // as the value stored.
      set { SetRewardId(value); }
    }
    /// <summary>
    /// ID
    /// </summary>
    public void SetRewardId(int value) {
        // The flag and the value are updated together, but memoizedSerializedSize is not touched.
        // A value changed after the first SerializedSize call is still written, yet the cached
        // length stays the old one.
        hasRewardId = true;
        rewardId_ = value;

    }

    #endregion

    
    #region Num 2

    /// <summary>
    /// Field 2 appears on the wire as tag 16, which is (2 &lt;&lt; 3) | 0.
    /// </summary>
    public const int numFieldNumber = 2;
    private bool hasNum;
    private int num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
      set { SetNum(value); }
    }
    public void SetNum(int value) {
        hasNum = true;
        num_ = value;

    }

    #endregion

    

    /// <summary>
    /// A value of -1 means the size has not been computed yet. A real encoded length is never
    /// negative, so -1 cannot be mistaken for a stored size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // Later calls return the first result without looking at the fields again.
      if (size != -1) return size;

      size = 0;
      if (HasRewardId) {
        // The size counts the one-byte tag plus the varint of the value. RewardId = 300 needs 2
        // varint bytes, so 3 in all. A negative int32 is sign-extended to a 10-byte varint, so -1
        // costs 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, RewardId);
      }
      if (HasNum) {
        // With RewardId = 300 and Num = 1, the total is 3 + 2 = 5 bytes. With neither field set it
        // is 0.
        size += pb::CodedOutputStream.ComputeInt32Size(2, Num);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Calling SerializedSize here stores the cached length before any byte is written.
      int size = SerializedSize();
      // Each field is written only when its has-flag is set, in the same order the size was
      // counted, so a message with nothing set writes zero bytes.
      if (HasRewardId) {
        output.WriteInt32(1, RewardId);
      }
      if (HasNum) {
        output.WriteInt32(2, Num);
      }
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // The fields are filled into _base, not into this instance, and the same object is returned.
      // The cast throws InvalidCastException if _base is any other message type.
      GetRewardMsg _this = (GetRewardMsg)_base;
      while (true) {
        // Each tag packs the field number and the wire type as (field << 3) | type. ReadTag
        // returns 0 once the input is exhausted.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            // Fields absent from the input keep whatever the instance already held, so merging
            // into a used object combines old and new values.
            return _this;
          }
          default: {
            // Unknown tags are skipped by their wire type. This includes a known field number sent
            // with another wire type: field 1 as length-delimited arrives as tag 10 and is
            // dropped.
            input.SkipField(tag);
            break;
          }
          case 8: {
            // If the same field appears twice, the later value overwrites the earlier one, and the
            // setter raises the has-flag.
            _this.RewardId = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Num = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // The message has no required fields, so any instance counts as complete.
      return true;
    }
  }

  #endregion

  #region CGGetItemReward 道具刷新领取奖励 1599

  /// <summary>
  /// Holds the same pair of optional int32 fields as GetRewardMsg, with FindNum in place of Num as
  /// field 2.
  /// </summary>
  [global::System.Serializable()]
  public class CGGetItemRewardMsg : PacketDistributed {

    #region rewardId 奖励ID1

    /// <summary>
    /// Field 1 matches tag 8 in MergeFrom and the literal 1 in the size and write calls.
    /// </summary>
    public const int rewardIdFieldNumber = 1;
    private bool hasRewardId;
    private int rewardId_;
    /// <summary>
    /// 奖励ID
    /// </summary>
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    /// <summary>
    /// 奖励ID
    /// </summary>
    public int RewardId {
      get { return rewardId_; }
      set { SetRewardId(value); }
    }
    /// <summary>
    /// 奖励ID
    /// </summary>
    public void SetRewardId(int value) {
        // Raises the has-flag without resetting the cached size, so assign before the first size
        // or write call.
        hasRewardId = true;
        rewardId_ = value;

    }

    #endregion

    
    #region findNum 2

    /// <summary>
    /// FindNum travels as tag 16, which is field 2 with the varint wire type.
    /// </summary>
    public const int findNumFieldNumber = 2;
    private bool hasFindNum;
    private int findNum_;
    public bool HasFindNum {
      get { return hasFindNum; }
    }
    public int FindNum {
      get { return findNum_; }
      set { SetFindNum(value); }
    }
    public void SetFindNum(int value) {
        hasFindNum = true;
        findNum_ = value;

    }

    #endregion

    

    /// <summary>
    /// Starts at -1 as the not-yet-computed marker. Only the first SerializedSize call replaces it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasRewardId) {
        // With RewardId = 5 and FindNum = 1, each field costs one tag byte plus one varint byte,
        // for a total of 4.
        size += pb::CodedOutputStream.ComputeInt32Size(1, RewardId);
      }
      if (HasFindNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, FindNum);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Present fields are emitted as field 1, then field 2, matching the order used when the size
      // was counted.
      if (HasRewardId) {
        output.WriteInt32(1, RewardId);
      }
      if (HasFindNum) {
        output.WriteInt32(2, FindNum);
      }
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // Parses into the instance passed as _base. A mismatched runtime type throws at the cast
      // before any input is read.
      CGGetItemRewardMsg _this = (CGGetItemRewardMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            // Any tag other than 8 or 16 is skipped, so newer senders can add fields without
            // breaking this reader.
            break;
          }
          case 8: {
            _this.RewardId = input.ReadInt32();
            break;
          }
          case 16: {
            // A repeated FindNum keeps only the last value read.
            _this.FindNum = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // Every field is optional, so this always returns true.
      return true;
    }
  }

  #endregion

  #region CGGetReward 领取奖励 1601

  /// <summary>
  /// Encodes exactly as CGGetItemRewardMsg does: int32 RewardId as field 1 and int32 FindNum as
  /// field 2. The bytes carry no type marker, so the receiver must already know which class to
  /// parse them with.
  /// </summary>
  [global::System.Serializable()]
  public class CGGetRewardMsg : PacketDistributed {

    #region rewardId 奖励ID1

    /// <summary>
    /// Field 1 matches tag 8 when reading and the literal 1 when writing.
    /// </summary>
    public const int rewardIdFieldNumber = 1;
    private bool hasRewardId;
    private int rewardId_;
    /// <summary>
    /// 奖励ID
    /// </summary>
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    /// <summary>
    /// 奖励ID
    /// </summary>
    public int RewardId {
      get { return rewardId_; }
      set { SetRewardId(value); }
    }
    /// <summary>
    /// 奖励ID
    /// </summary>
    public void SetRewardId(int value) {
        hasRewardId = true;
        rewardId_ = value;

    }

    #endregion

    
    #region findNum 2

    /// <summary>
    /// FindNum is field 2 and is read back under tag 16.
    /// </summary>
    public const int findNumFieldNumber = 2;
    private bool hasFindNum;
    private int findNum_;
    public bool HasFindNum {
      get { return hasFindNum; }
    }
    public int FindNum {
      get { return findNum_; }
      set { SetFindNum(value); }
    }
    public void SetFindNum(int value) {
        hasFindNum = true;
        findNum_ = value;

    }

    #endregion

    

    /// <summary>
    /// The cache fills on first use and is never reset by the setters above.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasRewardId) {
        // A RewardId of 0 that has been set explicitly still costs 2 bytes, because presence comes
        // from the flag and not from the value.
        size += pb::CodedOutputStream.ComputeInt32Size(1, RewardId);
      }
      if (HasFindNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, FindNum);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the cached length before the fields are written out.
      int size = SerializedSize();
      if (HasRewardId) {
        output.WriteInt32(1, RewardId);
      }
      if (HasFindNum) {
        output.WriteInt32(2, FindNum);
      }
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // Fields missing from the input keep the values already in _base.
      CGGetRewardMsg _this = (CGGetRewardMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // The setter raises the has-flag, so a field read from the input will be written again
            // if this instance is sent.
            _this.RewardId = input.ReadInt32();
            break;
          }
          case 16: {
            _this.FindNum = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // No field is required, so the result is true for any state.
      return true;
    }
  }

  #endregion

  #region CGGetRewardOneKey请求领取一键奖励 1604

  /// <summary>
  /// Has no fields, so its body on the wire is empty.
  /// </summary>
  [global::System.Serializable()]
  public class CGGetRewardOneKeyMsg : PacketDistributed {

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // The computed size is always 0, and 0 is what gets cached.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing after the size call, because there are no fields.
      int size = SerializedSize();
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // The instance is returned unchanged once the input ends.
      CGGetRewardOneKeyMsg _this = (CGGetRewardOneKeyMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            // Every tag, whatever its number, is skipped, so extra data in the input is read past
            // and ignored.
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }

  #endregion

  #region CGGetTopRewardOneKey请求领取排行榜一键奖励 1606

  /// <summary>
  /// Another field-less message: its body is zero bytes and parsing discards whatever fields
  /// arrive.
  /// </summary>
  [global::System.Serializable()]
  public class CGGetTopRewardOneKeyMsg : PacketDistributed {

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Stores 0, which differs from the -1 marker, so later calls return straight away.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // Casts _base and then only consumes input until ReadTag reports the end with 0.
      CGGetTopRewardOneKeyMsg _this = (CGGetTopRewardOneKeyMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            // Skips each field so that the stream position still advances past it.
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }

  #endregion

  #region GCGetItemReward CG刷新领取道具奖励反馈 1600

  /// <summary>
  /// Carries four optional fields: int32 RewardId (field 1), int64 Exp (field 2), int32 Result
  /// (field 3) and int32 LastNum (field 4).
  /// </summary>
  [global::System.Serializable()]
  public class GCGetItemRewardResult : PacketDistributed {

    #region rewardId ID1

    public const int rewardIdFieldNumber = 1;
    private bool hasRewardId;
    private int rewardId_;
    /// <summary>
    /// ID
    /// </summary>
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    /// <summary>
    /// ID
    /// </summary>
    public int RewardId {
      get { return rewardId_; }
      set { SetRewardId(value); }
    }
    /// <summary>
    /// ID
    /// </summary>
    public void SetRewardId(int value) {
        hasRewardId = true;
        rewardId_ = value;

    }

    #endregion

    
    #region exp 经验2

    /// <summary>
    /// Exp is field 2 but stored as a long, so the size, write and read calls use the Int64 forms
    /// under the same tag 16.
    /// </summary>
    public const int expFieldNumber = 2;
    private bool hasExp;
    /// <summary>
    /// Holds the full 64-bit range. A value that does not fit in 32 bits still round-trips, because
    /// the read uses ReadInt64.
    /// </summary>
    private long exp_;
    /// <summary>
    /// 经验
    /// </summary>
    public bool HasExp {
      get { return hasExp; }
    }
    /// <summary>
    /// 经验
    /// </summary>
    public long Exp {
      get { return exp_; }
      set { SetExp(value); }
    }
    /// <summary>
    /// 经验
    /// </summary>
    public void SetExp(long value) {
        hasExp = true;
        exp_ = value;

    }

    #endregion

    
    #region result3

    /// <summary>
    /// Result is field 3, which matches tag 24 when reading.
    /// </summary>
    public const int resultFieldNumber = 3;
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

    #endregion

    
    #region lastNum 4

    /// <summary>
    /// LastNum is field 4, which matches tag 32 when reading.
    /// </summary>
    public const int lastNumFieldNumber = 4;
    private bool hasLastNum;
    private int lastNum_;
    public bool HasLastNum {
      get { return hasLastNum; }
    }
    public int LastNum {
      get { return lastNum_; }
      set { SetLastNum(value); }
    }
    public void SetLastNum(int value) {
        hasLastNum = true;
        lastNum_ = value;

    }

    #endregion

    

    /// <summary>
    /// Reset only at construction, so the first SerializedSize call fixes the reported length.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasRewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RewardId);
      }
      if (HasExp) {
        // ComputeInt64Size counts the tag plus a varint of up to 10 bytes. Exp = 1000 takes 2
        // varint bytes, so 3 in all.
        size += pb::CodedOutputStream.ComputeInt64Size(2, Exp);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
      }
      if (HasLastNum) {
        // With all four fields set, the total runs from 8 bytes (small non-negative values) up to
        // 44 bytes (four tags plus four 10-byte varints).
        size += pb::CodedOutputStream.ComputeInt32Size(4, LastNum);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Stores the length first, then writes fields 1 to 4 in order, skipping any whose has-flag
      // is false.
      int size = SerializedSize();
      if (HasRewardId) {
        output.WriteInt32(1, RewardId);
      }
      if (HasExp) {
        // Exp is written as an int64 varint, which matches ReadInt64 under tag 16 when parsing.
        output.WriteInt64(2, Exp);
      }
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
      if (HasLastNum) {
        output.WriteInt32(4, LastNum);
      }
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // Parses into _base; the same instance is what the method returns.
      GCGetItemRewardResult _this = (GCGetItemRewardResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.RewardId = input.ReadInt32();
            break;
          }
          case 16: {
            // Tag 16 here is Exp, read as a 64-bit value, unlike the int32 field 2 in the request
            // messages above.
            _this.Exp = input.ReadInt64();
            break;
          }
          case 24: {
            // Tag 24 is (3 << 3) | 0, the varint for Result.
            _this.Result = input.ReadInt32();
            break;
          }
          case 32: {
            // Tag 32 is (4 << 3) | 0, the varint for LastNum.
            _this.LastNum = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // No field is required, so this is always true.
      return true;
    }
  }

  #endregion

  #region GCGetRewardOneKeyResult请求领取一键奖励结果 1605

  /// <summary>
  /// Has two optional fields: int64 Exp as field 1 and int32 Result as field 2.
  /// </summary>
  [global::System.Serializable()]
  public class GCGetRewardOneKeyResult : PacketDistributed {

    #region exp 经验1

    /// <summary>
    /// Here Exp takes field number 1, so tag 8 means a 64-bit Exp in this class, not a reward id.
    /// </summary>
    public const int expFieldNumber = 1;
    private bool hasExp;
    private long exp_;
    /// <summary>
    /// 经验
    /// </summary>
    public bool HasExp {
      get { return hasExp; }
    }
    /// <summary>
    /// 经验
    /// </summary>
    public long Exp {
      get { return exp_; }
      set { SetExp(value); }
    }
    /// <summary>
    /// 经验
    /// </summary>
    public void SetExp(long value) {
        hasExp = true;
        exp_ = value;

    }

    #endregion

    
    #region result2

    /// <summary>
    /// Result is field 2, which is tag 16 on the wire.
    /// </summary>
    public const int resultFieldNumber = 2;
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

    #endregion

    

    /// <summary>
    /// Holds -1 until the first size call, then keeps that length.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasExp) {
        // Exp = 1000 costs 1 tag byte plus 2 varint bytes; with Result = 0 set as well, the total
        // is 3 + 2 = 5.
        size += pb::CodedOutputStream.ComputeInt64Size(1, Exp);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Writes Exp before Result, in field-number order, each only if it is present.
      int size = SerializedSize();
      if (HasExp) {
        output.WriteInt64(1, Exp);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // Casts _base and fills it from the input until ReadTag reports the end.
      GCGetRewardOneKeyResult _this = (GCGetRewardOneKeyResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // Reads a 64-bit value under tag 8. A sender that puts an int32 in field 1 still
            // parses, because both use the varint wire type.
            _this.Exp = input.ReadInt64();
            break;
          }
          case 16: {
            // A repeated Result keeps the last value read.
            _this.Result = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // Both fields are optional, so any instance is complete.
      return true;
    }
  }

  #endregion

  #region GCGetReward CG领取奖励反馈 1602

  /// <summary>
  /// Uses the same four-field layout as GCGetItemRewardResult: int32 RewardId, int64 Exp, int32
  /// Result and int32 LastNum as fields 1 to 4.
  /// </summary>
  [global::System.Serializable()]
  public class GCGetRewardResult : PacketDistributed {

    #region rewardId ID1

    /// <summary>
    /// Field 1 corresponds to tag 8.
    /// </summary>
    public const int rewardIdFieldNumber = 1;
    private bool hasRewardId;
    private int rewardId_;
    /// <summary>
    /// ID
    /// </summary>
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    /// <summary>
    /// ID
    /// </summary>
    public int RewardId {
      get { return rewardId_; }
      set { SetRewardId(value); }
    }
    /// <summary>
    /// ID
    /// </summary>
    public void SetRewardId(int value) {
        hasRewardId = true;
        rewardId_ = value;

    }

    #endregion

    
    #region exp 经验2

    /// <summary>
    /// Exp is field 2, a long, and is read under tag 16 with ReadInt64.
    /// </summary>
    public const int expFieldNumber = 2;
    private bool hasExp;
    private long exp_;
    /// <summary>
    /// 经验
    /// </summary>
    public bool HasExp {
      get { return hasExp; }
    }
    /// <summary>
    /// 经验
    /// </summary>
    public long Exp {
      get { return exp_; }
      set { SetExp(value); }
    }
    /// <summary>
    /// 经验
    /// </summary>
    public void SetExp(long value) {
        hasExp = true;
        exp_ = value;

    }

    #endregion

    
    #region result3

    /// <summary>
    /// Result is field 3, tag 24.
    /// </summary>
    public const int resultFieldNumber = 3;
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

    #endregion

    
    #region lastNum 4

    /// <summary>
    /// LastNum is field 4, tag 32.
    /// </summary>
    public const int lastNumFieldNumber = 4;
    private bool hasLastNum;
    private int lastNum_;
    public bool HasLastNum {
      get { return hasLastNum; }
    }
    public int LastNum {
      get { return lastNum_; }
      set { SetLastNum(value); }
    }
    public void SetLastNum(int value) {
        hasLastNum = true;
        lastNum_ = value;

    }

    #endregion

    

    /// <summary>
    /// Filled on the first SerializedSize call and never cleared afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasRewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RewardId);
      }
      if (HasExp) {
        // A negative Exp takes the full 10 varint bytes plus its tag, so Exp = -1 adds 11 bytes.
        size += pb::CodedOutputStream.ComputeInt64Size(2, Exp);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
      }
      if (HasLastNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, LastNum);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // The cached length is fixed before writing, so set every field before this call.
      int size = SerializedSize();
      if (HasRewardId) {
        output.WriteInt32(1, RewardId);
      }
      if (HasExp) {
        output.WriteInt64(2, Exp);
      }
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
      if (HasLastNum) {
        output.WriteInt32(4, LastNum);
      }
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // The method writes into and returns the given _base instance.
      GCGetRewardResult _this = (GCGetRewardResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            // Tags other than 8, 16, 24 and 32 are skipped without error.
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.RewardId = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Exp = input.ReadInt64();
            break;
          }
          case 24: {
            _this.Result = input.ReadInt32();
            break;
          }
          case 32: {
            _this.LastNum = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // No field is required, so the result is always true.
      return true;
    }
  }

  #endregion

  #region GCGetTopRewardOneKeyResult请求领取排行榜一键奖励 1607

  /// <summary>
  /// Encodes exactly like GCGetRewardOneKeyResult: int64 Exp as field 1 and int32 Result as field
  /// 2.
  /// </summary>
  [global::System.Serializable()]
  public class GCGetTopRewardOneKeyResult : PacketDistributed {

    #region exp 经验1

    /// <summary>
    /// Exp sits in field 1, so it is read under tag 8 with ReadInt64.
    /// </summary>
    public const int expFieldNumber = 1;
    private bool hasExp;
    private long exp_;
    /// <summary>
    /// 经验
    /// </summary>
    public bool HasExp {
      get { return hasExp; }
    }
    /// <summary>
    /// 经验
    /// </summary>
    public long Exp {
      get { return exp_; }
      set { SetExp(value); }
    }
    /// <summary>
    /// 经验
    /// </summary>
    public void SetExp(long value) {
        hasExp = true;
        exp_ = value;

    }

    #endregion

    
    #region result2

    /// <summary>
    /// Result sits in field 2, tag 16.
    /// </summary>
    public const int resultFieldNumber = 2;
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

    #endregion

    

    /// <summary>
    /// Set to -1 until the size is first computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasExp) {
        // The Exp entry costs between 2 and 11 bytes, depending on how large its varint is.
        size += pb::CodedOutputStream.ComputeInt64Size(1, Exp);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the cached length, then writes Exp before Result.
      int size = SerializedSize();
      if (HasExp) {
        output.WriteInt64(1, Exp);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // Results go into _base; fields missing from the input keep their earlier values.
      GCGetTopRewardOneKeyResult _this = (GCGetTopRewardOneKeyResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.Exp = input.ReadInt64();
            break;
          }
          case 16: {
            _this.Result = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // Every field is optional, so this is always true.
      return true;
    }
  }

  #endregion

  #region GCRewardRecoveryInfo 领取奖励找回信息 1603

  /// <summary>
  /// Holds a repeated list of nested RewardMsg entries in field 1. Each entry is written as its own
  /// length-prefixed sub-message.
  /// </summary>
  [global::System.Serializable()]
  public class GCRewardRecoveryInfo : PacketDistributed {

    #region reward 奖励1

      /// <summary>
      /// Field 1 with the length-delimited wire type gives tag 10, the case MergeFrom matches on.
      /// </summary>
      public const int rewardFieldNumber = 1;
      /// <summary>
      /// The list belongs to this instance and starts empty. Entries are added only through
      /// AddReward or by parsing.
      /// </summary>
      private pbc::PopsicleList<RewardMsg> reward_ = new pbc::PopsicleList<RewardMsg>();
      /// <summary>
      /// 奖励
      /// </summary>
      public scg::IList<RewardMsg> rewardList {
        // Callers get a read-only view, so all additions have to go through AddReward.
        get { return pbc::Lists.AsReadOnly(reward_); }
      }
      /// <summary>
      /// 奖励
      /// </summary>
      public int rewardCount {
        get { return reward_.Count; }
      }
      /// <summary>
      /// 奖励
      /// </summary>
      public RewardMsg GetReward(int index) {
        // The index must fall within 0 to rewardCount - 1.
        return reward_[index];
      }
      /// <summary>
      /// 奖励
      /// </summary>
      public void AddReward(RewardMsg value) {
        // Entries keep the order they were added in, and WriteTo emits them in that order.
        reward_.Add(value);
      }

    #endregion

    

    /// <summary>
    /// Caches the summed size of all entries. Adding an entry after the first size call does not
    /// update it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Each entry costs its tag (1 byte for field 1), a varint length prefix and its payload. An
      // entry with RewardId = 5 and ResidueFindNum = 2 has a 4-byte payload, so it costs 1 + 1 + 4
      // = 6, and three such entries cost 18. An empty list gives 0.
      foreach (RewardMsg element in rewardList) {
          int msgSizereward = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSizereward) + msgSizereward;
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Stores the total length, then writes each entry in list order.
      int size = SerializedSize();
      foreach (RewardMsg element in rewardList) {

          // Writes tag 10: field 1 marked as length-delimited.
          output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
          // The length prefix comes from the entry's own cached size. It has to equal what
          // element.WriteTo emits, or the reader will misframe the following bytes.
          output.WriteRawVarint32((uint)element.SerializedSize());
          element.WriteTo(output);
      }
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // Entries read from the input are appended to _base, so any entries already in the list stay
      // and the new ones follow.
      GCRewardRecoveryInfo _this = (GCRewardRecoveryInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 10: {
            // A fresh RewardMsg is created for each occurrence of tag 10, so no two list entries
            // share one instance.
            RewardMsg _msgreward = new RewardMsg();
            input.ReadMessage(_msgreward);
            // Adds through AddReward, the only way to grow the list.
            _this.AddReward(_msgreward);
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // Fails as soon as any entry reports incomplete. An empty list counts as complete.
      foreach (RewardMsg _obj in rewardList) {
        if (!_obj.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
  }

  #endregion


  #region RewardMsg领取奖励

  /// <summary>
  /// The entry type nested in GCRewardRecoveryInfo, with int32 RewardId (field 1) and int32
  /// ResidueFindNum (field 2). Its bytes carry no outer tag of their own, because the enclosing
  /// message writes the tag and the length.
  /// </summary>
  [global::System.Serializable()]
  public class RewardMsg : PacketDistributed {

    #region RewardId(ID)1

    /// <summary>
    /// Field 1 corresponds to tag 8 in MergeFrom.
    /// </summary>
    public const int rewardIdFieldNumber = 1;
    private bool hasRewardId;
    private int rewardId_;
    /// <summary>
    /// ID
    /// </summary>
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    /// <summary>
    /// ID
    /// </summary>
    public int RewardId {
      get { return rewardId_; }
      set { SetRewardId(value); }
    }
    /// <summary>
    /// ID
    /// </summary>
    public void SetRewardId(int value) {
        hasRewardId = true;
        rewardId_ = value;

    }

    #endregion

    
    #region ResidueFindNum 2

    /// <summary>
    /// ResidueFindNum is field 2, tag 16.
    /// </summary>
    public const int residueFindNumFieldNumber = 2;
    private bool hasResidueFindNum;
    private int residueFindNum_;
    public bool HasResidueFindNum {
      get { return hasResidueFindNum; }
    }
    public int ResidueFindNum {
      get { return residueFindNum_; }
      set { SetResidueFindNum(value); }
    }
    public void SetResidueFindNum(int value) {
        hasResidueFindNum = true;
        residueFindNum_ = value;

    }

    #endregion

    

    /// <summary>
    /// The enclosing message reads this cached size to write the length prefix, so it must match
    /// what WriteTo emits.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasRewardId) {
        // RewardId = 5 and ResidueFindNum = 2 give 2 + 2 = 4 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, RewardId);
      }
      if (HasResidueFindNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ResidueFindNum);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the cache, then writes the present fields in order.
      int size = SerializedSize();
      if (HasRewardId) {
        output.WriteInt32(1, RewardId);
      }
      if (HasResidueFindNum) {
        output.WriteInt32(2, ResidueFindNum);
      }
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // When the enclosing message parses, a fresh instance is passed in as _base.
      RewardMsg _this = (RewardMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            // Fields unknown to this class are skipped here instead of stopping the read.
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.RewardId = input.ReadInt32();
            break;
          }
          case 16: {
            _this.ResidueFindNum = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // No field is required, so the enclosing IsInitialized check always passes for entries of
      // this type.
      return true;
    }
  }

  #endregion

  #region CGBuyCommodityOK 确认购买商品列表 5101

  /// <summary>
  /// Holds a repeated list of CommodityInfo entries in field 1, each framed as a length-delimited
  /// sub-message.
  /// </summary>
  [global::System.Serializable()]
  public class CGBuyCommodityOK : PacketDistributed {

    #region commodityInfoList 商品列表1

      /// <summary>
      /// Field 1 with the length-delimited wire type gives tag 10, which MergeFrom matches on.
      /// </summary>
      public const int commodityInfoListFieldNumber = 1;
      /// <summary>
      /// Starts empty. It grows through AddCommodityInfoList or through parsing.
      /// </summary>
      private pbc::PopsicleList<CommodityInfo> commodityInfoList_ = new pbc::PopsicleList<CommodityInfo>();
      /// <summary>
      /// 商品列表
      /// </summary>
      public scg::IList<CommodityInfo> commodityInfoListList {
        // Returns a read-only view, so additions have to go through AddCommodityInfoList.
        get { return pbc::Lists.AsReadOnly(commodityInfoList_); }
      }
      /// <summary>
      /// 商品列表
      /// </summary>
      public int commodityInfoListCount {
        get { return commodityInfoList_.Count; }
      }
      /// <summary>
      /// 商品列表
      /// </summary>
      public CommodityInfo GetCommodityInfoList(int index) {
        // The index must fall within 0 to commodityInfoListCount - 1.
        return commodityInfoList_[index];
      }
      /// <summary>
      /// 商品列表
      /// </summary>
      public void AddCommodityInfoList(CommodityInfo value) {
        commodityInfoList_.Add(value);
      }

    #endregion

    

    /// <summary>
    /// Holds the summed size once it has been computed. Entries added afterwards are not counted.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (CommodityInfo element in commodityInfoListList) {
          int msgSizecommodityInfoList = element.SerializedSize();
          // Each entry adds its 1-byte tag, a varint prefix holding its payload length, and the
          // payload itself.
          size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSizecommodityInfoList) + msgSizecommodityInfoList;
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the cache, then writes the entries in insertion order.
      int size = SerializedSize();
      foreach (CommodityInfo element in commodityInfoListList) {

          output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
          // Writes the entry's reported size as the prefix, ahead of its bytes.
          output.WriteRawVarint32((uint)element.SerializedSize());
          element.WriteTo(output);
      }
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // New entries are appended to whatever _base already holds.
      CGBuyCommodityOK _this = (CGBuyCommodityOK)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 10: {
            // Each occurrence of tag 10 is read into a new CommodityInfo instance.
            CommodityInfo _listcommodityInfoList = new CommodityInfo();
            input.ReadMessage(_listcommodityInfoList);
            _this.AddCommodityInfoList(_listcommodityInfoList);
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // Returns false on the first entry that is incomplete. An empty list returns true.
      foreach (CommodityInfo _obj in commodityInfoListList) {
        if (!_obj.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
  }

  #endregion

  #region CGCancelFollowCar主动取消跟车 5072

  /// <summary>
  /// Has no fields; its encoded body is always empty.
  /// </summary>
  [global::System.Serializable()]
  public class CGCancelFollowCar : PacketDistributed {

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // The size is 0, and 0 replaces the -1 marker in the cache.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // There are no fields, so nothing is written.
      int size = SerializedSize();
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // Returns _base once the input ends; nothing in it is changed.
      CGCancelFollowCar _this = (CGCancelFollowCar)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            // Every incoming field is skipped.
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }

  #endregion

  #region CGFollowCar请求跟车 5052

  /// <summary>
  /// Another field-less message; it encodes to zero bytes.
  /// </summary>
  [global::System.Serializable()]
  public class CGFollowCar : PacketDistributed {

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // Always computes 0.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Only fills the cache, because there is nothing to write.
      int size = SerializedSize();
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // Reads past the whole input and changes no state in _base.
      CGFollowCar _this = (CGFollowCar)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // With no fields, there is nothing to check.
      return true;
    }
  }

  #endregion

  #region CGGetCarPos请求获取其他车辆位置信息 5054

  /// <summary>
  /// Carries a single optional int64 CarId, numbered as field 2; field 1 is not used.
  /// </summary>
  [global::System.Serializable()]
  public class CGGetCarPos : PacketDistributed {

    #region carId

    /// <summary>
    /// Since the number is 2, CarId is read under tag 16. A value sent as field 1 (tag 8) would be
    /// skipped.
    /// </summary>
    public const int carIdFieldNumber = 2;
    private bool hasCarId;
    /// <summary>
    /// A long, so the size, write and read calls all use the Int64 forms.
    /// </summary>
    private long carId_;
    public bool HasCarId {
      get { return hasCarId; }
    }
    public long CarId {
      get { return carId_; }
      set { SetCarId(value); }
    }
    public void SetCarId(long value) {
        hasCarId = true;
        carId_ = value;

    }

    #endregion

    

    /// <summary>
    /// Computed on the first call and then kept.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasCarId) {
        // CarId = 1000 costs 1 tag byte plus 2 varint bytes, 3 in all. A negative id costs 11.
        size += pb::CodedOutputStream.ComputeInt64Size(2, CarId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the cache, then writes CarId only if it has been set.
      int size = SerializedSize();
      if (HasCarId) {
        output.WriteInt64(2, CarId);
      }
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // Fills the CarId of the _base instance passed in.
      CGGetCarPos _this = (CGGetCarPos)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 16: {
            // A repeated CarId keeps the last value read.
            _this.CarId = input.ReadInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // The single field is optional, so the result is always true.
      return true;
    }
  }

  #endregion

  #region CGRunBusinessEnd跑商事件结束 5060

  /// <summary>
  /// Carries one optional int32 PathId as field 1.
  /// </summary>
  [global::System.Serializable()]
  public class CGRunBusinessEnd : PacketDistributed {

    #region pathId 路径（终点）1

    /// <summary>
    /// Field 1 corresponds to tag 8 when reading and the literal 1 when writing.
    /// </summary>
    public const int pathIdFieldNumber = 1;
    private bool hasPathId;
    private int pathId_;
    /// <summary>
    /// 路径（终点）
    /// </summary>
    public bool HasPathId {
      get { return hasPathId; }
    }
    /// <summary>
    /// 路径（终点）
    /// </summary>
    public int PathId {
      get { return pathId_; }
      set { SetPathId(value); }
    }
    /// <summary>
    /// 路径（终点）
    /// </summary>
    public void SetPathId(int value) {
        // Raises the has-flag, so the field is written even when its value is 0.
        hasPathId = true;
        pathId_ = value;

    }

    #endregion

    

    /// <summary>
    /// Starts at -1 and is filled on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// 序列化
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasPathId) {
        // PathId = 5 gives 2 bytes. With no PathId set, the message is empty.
        size += pb::CodedOutputStream.ComputeInt32Size(1, PathId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// 载入序列化
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the cache, then writes PathId if it is present.
      int size = SerializedSize();
      if (HasPathId) {
        output.WriteInt32(1, PathId);
      }
    }

    /// <summary>
    /// 解析序列数据
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base) {
      // Writes the parsed value into _base and returns that instance.
      CGRunBusinessEnd _this = (CGRunBusinessEnd)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // Only tag 8 is accepted; every other tag is skipped.
            _this.PathId = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// 检查初始化
    /// </summary>
    public override bool IsInitialized() {
      // PathId is optional, so any instance is complete.
      return true;
    }
  }

  #endregion

  #endregion

}

#endregion Designer generated code
