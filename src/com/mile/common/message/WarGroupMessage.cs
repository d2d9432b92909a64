/*
 * Defines protocol-buffer reply packets, each a PacketDistributed subclass holding an integer
 * outcome plus optional scalars, repeated int64 ids or nested sub-messages. Setters raise a
 * per-field presence flag, and only fields with the flag raised, plus every list entry, are sized
 * and written. SerializedSize computes the encoded length once and caches it, WriteTo emits fields
 * in field-number order, and MergeFrom reads tags into a caller-supplied instance until the input
 * ends. Nested types are framed as length-prefixed sub-messages using their own SerializedSize and
 * WriteTo, and IsInitialized recurses into them.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  /// <summary>
  /// Reply carrying a single optional int32 under field number 1; an instance with nothing set
  /// serializes to zero bytes.
  /// </summary>
  [global::System.Serializable]
  public class GCKickOutResult : PacketDistributed {
    
    #region Field numbers
    public const int resultFieldNumber = 1;
    /// <summary>
    /// Presence flag that tells an unset field apart from one explicitly set to 0; only SetResult
    /// raises it and nothing in this class lowers it.
    /// </summary>
    private bool hasResult;
    private int result_;
    #endregion
    
    /// <summary>
    /// Sentinel -1 means the size has not been computed yet; any computed size, including 0,
    /// replaces it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    /// <summary>
    /// Setting even the default value 0 raises the flag, so a zero result is still put on the wire
    /// and HasResult reads true on the receiver.
    /// </summary>
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }
    
    /// <summary>
    /// Adds the tag byte plus the varint of Result only when present, e.g. Result 5 gives 1 + 1 = 2
    /// bytes; a negative int32 is sign-extended to a 10-byte varint, so Result -1 gives 11. Once
    /// computed, the value is returned unchanged on every later call.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Writes exactly the bytes counted by SerializedSize; an enclosing message that
    /// length-prefixes this one relies on the two agreeing.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }
    
    /// <summary>
    /// Fills the passed-in _base rather than this instance; a _base of another packet type makes
    /// the cast throw. The loop ends only when ReadTag returns 0 at the end of the input.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCKickOutResult _this = (GCKickOutResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          // Tag 8 is field 1 shifted left three bits with wire type 0 (varint); a repeated
          // occurrence overwrites the earlier value.
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          // Unknown field numbers are skipped, so a sender that adds fields does not break this
          // reader.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// No field is required, so any state counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Reply with an optional int32 result and a repeated int64 list under field 2, written unpacked
  /// with one tag per element.
  /// </summary>
  [global::System.Serializable]
  public class GCApplyJoinResult : PacketDistributed {
    
    #region Field numbers
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public const int warGroupIdFieldNumber = 2;
    /// <summary>
    /// Starts empty; values go on the wire in the order they were added.
    /// </summary>
    private pbc::PopsicleList<long> warGroupId_ = new pbc::PopsicleList<long>();
    #endregion
    
    private int memoizedSerializedSize = -1;
    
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
    
    /// <summary>
    /// Returns a read-only view over the backing list; AddWarGroupId is the way to append.
    /// </summary>
    public scg::IList<long> warGroupIdList {
      get { return pbc::Lists.AsReadOnly<long>(warGroupId_); }
    }
    public int warGroupIdCount {
      get { return warGroupId_.Count; }
    }
    /// <summary>
    /// An index outside 0..warGroupIdCount-1 makes the list indexer throw.
    /// </summary>
    public long GetWarGroupId(int index) {
      return warGroupId_[index];
    }
    public void AddWarGroupId(long value) {
      warGroupId_.Add(value);
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      {
        // Sums the varint length of each id without tags, e.g. ids 5 and 300 take 1 and 2 bytes,
        // giving 3.
        int dataSize = 0;
        foreach (long element in warGroupIdList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // Adds one byte per element for its tag, since tag 16 fits in a single byte; the two ids
        // above total 3 + 2 = 5 bytes.
        size += 1 * warGroupId_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      // An empty list writes nothing, matching the zero bytes counted for it.
      if (warGroupId_.Count > 0) {
        foreach (long element in warGroupIdList) {
          output.WriteInt64(2, element);
        }
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCApplyJoinResult _this = (GCApplyJoinResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 as a varint; each occurrence appends, so merging into an instance
          // that already holds ids adds to them instead of replacing them.
          case 16: {
            _this.AddWarGroupId(input.ReadInt64());
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  #region Messages
  /// <summary>
  /// Reply with an optional result, an optional skill-point count and a repeated nested
  /// SkillLevelUpResultData under field 3.
  /// </summary>
  [global::System.Serializable]
  public class GCAllocationSkillPointResult : PacketDistributed {
    
    #region Field numbers
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public const int skillPointFieldNumber = 2;
    private bool hasSkillPoint;
    private int skillPoint_;
    public const int resultDataFieldNumber = 3;
    /// <summary>
    /// Each element is encoded as its own length-delimited sub-message.
    /// </summary>
    private pbc::PopsicleList<SkillLevelUpResultData> resultData_ = new pbc::PopsicleList<SkillLevelUpResultData>();
    #endregion
    
    private int memoizedSerializedSize = -1;
    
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
    
    public bool HasSkillPoint {
      get { return hasSkillPoint; }
    }
    public int SkillPoint {
      get { return skillPoint_; }
      set { SetSkillPoint(value); }
    }
    public void SetSkillPoint(int value) {
      hasSkillPoint = true;
      skillPoint_ = value;
    }
    
    public scg::IList<SkillLevelUpResultData> resultDataList {
      get { return pbc::Lists.AsReadOnly<SkillLevelUpResultData>(resultData_); }
    }
    public int resultDataCount {
      get { return resultData_.Count; }
    }
    public SkillLevelUpResultData GetResultData(int index) {
      return resultData_[index];
    }
    public void AddResultData(SkillLevelUpResultData value) {
      resultData_.Add(value);
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasSkillPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SkillPoint);
      }
      // Each element costs its tag, a varint length and its body, e.g. a 200-byte element adds 1 +
      // 2 + 200 = 203 bytes, because 200 needs a two-byte varint.
      foreach (SkillLevelUpResultData element in resultDataList) {
        int subsize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) subsize) + subsize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasSkillPoint) {
        output.WriteInt32(2, SkillPoint);
      }
      foreach (SkillLevelUpResultData element in resultDataList) {
        // Wire type LengthDelimited on field 3 produces tag byte 26, which MergeFrom matches
        // below.
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        // The length prefix must equal the bytes element.WriteTo then emits, or the reader would
        // misplace the following fields.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCAllocationSkillPointResult _this = (GCAllocationSkillPointResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          case 16: {
            _this.SkillPoint = input.ReadInt32();
            break;
          }
          // Tag 26 is field 3 shifted left three bits with wire type 2 (length-delimited).
          case 26: {
            // A fresh object per occurrence keeps each list entry separate; ReadMessage reads the
            // length prefix and fills it from exactly that many bytes.
            SkillLevelUpResultData subBuilder = new SkillLevelUpResultData();
            input.ReadMessage(subBuilder);
            _this.AddResultData(subBuilder);
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// False as soon as one nested element reports itself uninitialized; an empty list yields true.
    /// </summary>
    public override bool IsInitialized() {
      foreach (SkillLevelUpResultData element in resultDataList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Reply carrying only an optional int32 result under field 1, laid out the same way as the
  /// kick-out reply.
  /// </summary>
  [global::System.Serializable]
  public class GCExitWarGroupResult : PacketDistributed {
    
    #region Field numbers
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    #endregion
    
    private int memoizedSerializedSize = -1;
    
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
    
    /// <summary>
    /// Either 0 bytes when no result is set, or the tag byte plus the result varint.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }
    
    /// <summary>
    /// Reads field 1 from tag 8 and skips everything else until the end-of-input tag 0.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCExitWarGroupResult _this = (GCExitWarGroupResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Reply carrying only an optional int32 result under field 1.
  /// </summary>
  [global::System.Serializable]
  public class GCInviteJoinResult : PacketDistributed {
    
    #region Field numbers
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    #endregion
    
    private int memoizedSerializedSize = -1;
    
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
    
    /// <summary>
    /// Either 0 bytes or one tag byte plus the varint of Result, cached after the first call.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }
    
    /// <summary>
    /// Same tag handling as the other single-field replies: 8 sets Result, 0 returns, the rest are
    /// skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCInviteJoinResult _this = (GCInviteJoinResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Reply with an optional int32 result and an optional int64 player guid under field 2.
  /// </summary>
  [global::System.Serializable]
  public class GCKickMemberResult : PacketDistributed {
    
    #region Field numbers
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public const int playerGuidFieldNumber = 2;
    private bool hasPlayerGuid;
    /// <summary>
    /// Holds the full 64-bit guid; it is encoded as an int64 varint, not fixed width.
    /// </summary>
    private long playerGuid_;
    #endregion
    
    private int memoizedSerializedSize = -1;
    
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
    
    public bool HasPlayerGuid {
      get { return hasPlayerGuid; }
    }
    public long PlayerGuid {
      get { return playerGuid_; }
      set { SetPlayerGuid(value); }
    }
    public void SetPlayerGuid(long value) {
      hasPlayerGuid = true;
      playerGuid_ = value;
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasPlayerGuid) {
        // Tag byte plus the guid varint, e.g. guid 1 takes 1 + 1 = 2 bytes, while a guid at or
        // above 2^63 or negative takes 1 + 10 = 11.
        size += pb::CodedOutputStream.ComputeInt64Size(2, PlayerGuid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasPlayerGuid) {
        output.WriteInt64(2, PlayerGuid);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCKickMemberResult _this = (GCKickMemberResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 as a varint, read with ReadInt64 to match the int64 write.
          case 16: {
            _this.PlayerGuid = input.ReadInt64();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Reply with an optional int32 result and a repeated nested ApplyMemberData under field 2.
  /// </summary>
  [global::System.Serializable]
  public class GCGetApplyMemberResult : PacketDistributed {
    
    #region Field numbers
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public const int applyMembersFieldNumber = 2;
    private pbc::PopsicleList<ApplyMemberData> applyMembers_ = new pbc::PopsicleList<ApplyMemberData>();
    #endregion
    
    private int memoizedSerializedSize = -1;
    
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
    
    public scg::IList<ApplyMemberData> applyMembersList {
      get { return pbc::Lists.AsReadOnly<ApplyMemberData>(applyMembers_); }
    }
    public int applyMembersCount {
      get { return applyMembers_.Count; }
    }
    public ApplyMemberData GetApplyMembers(int index) {
      return applyMembers_[index];
    }
    public void AddApplyMembers(ApplyMemberData value) {
      applyMembers_.Add(value);
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      // Each applicant record adds its tag, its length varint and its own SerializedSize.
      foreach (ApplyMemberData element in applyMembersList) {
        int subsize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) subsize) + subsize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      foreach (ApplyMemberData element in applyMembersList) {
        // Field 2 with LengthDelimited gives tag byte 18, the value MergeFrom expects for these
        // records.
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCGetApplyMemberResult _this = (GCGetApplyMemberResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 with wire type 2; each occurrence becomes a new ApplyMemberData
          // appended in arrival order.
          case 18: {
            ApplyMemberData subBuilder = new ApplyMemberData();
            input.ReadMessage(subBuilder);
            _this.AddApplyMembers(subBuilder);
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// True only when every applicant record reports itself initialized.
    /// </summary>
    public override bool IsInitialized() {
      foreach (ApplyMemberData element in applyMembersList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Reply with an optional int32 result and a repeated nested PositionData under field 2.
  /// </summary>
  [global::System.Serializable]
  public class GCChangePositionResult : PacketDistributed {
    
    #region Field numbers
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public const int positionDataFieldNumber = 2;
    private pbc::PopsicleList<PositionData> positionData_ = new pbc::PopsicleList<PositionData>();
    #endregion
    
    private int memoizedSerializedSize = -1;
    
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
    
    public scg::IList<PositionData> positionDataList {
      get { return pbc::Lists.AsReadOnly<PositionData>(positionData_); }
    }
    public int positionDataCount {
      get { return positionData_.Count; }
    }
    public PositionData GetPositionData(int index) {
      return positionData_[index];
    }
    public void AddPositionData(PositionData value) {
      positionData_.Add(value);
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      // Same framing as other nested lists: tag, varint length, then the element bytes.
      foreach (PositionData element in positionDataList) {
        int subsize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) subsize) + subsize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      // Elements are written in list order, so the receiver rebuilds the list in the same order.
      foreach (PositionData element in positionDataList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCChangePositionResult _this = (GCChangePositionResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 as a length-delimited sub-message read into a new PositionData.
          case 18: {
            PositionData subBuilder = new PositionData();
            input.ReadMessage(subBuilder);
            _this.AddPositionData(subBuilder);
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Rejects the packet if any PositionData entry is uninitialized; with no entries it is
    /// accepted.
    /// </summary>
    public override bool IsInitialized() {
      foreach (PositionData element in positionDataList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Reply with an optional int32 type under field 1 and a single nested WarGroupData under field
  /// 2.
  /// </summary>
  [global::System.Serializable]
  public class GCGetWarGroupInfoResult : PacketDistributed {
    
    #region Field numbers
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public const int warGroupFieldNumber = 2;
    private bool hasWarGroup;
    /// <summary>
    /// Starts as an empty WarGroupData, so WarGroup is non-null until something assigns otherwise.
    /// </summary>
    private WarGroupData warGroup_ = new WarGroupData();
    #endregion
    
    private int memoizedSerializedSize = -1;
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }
    
    public bool HasWarGroup {
      get { return hasWarGroup; }
    }
    public WarGroupData WarGroup {
      get { return warGroup_; }
      set { SetWarGroup(value); }
    }
    /// <summary>
    /// Replaces the whole nested object and raises its presence flag.
    /// </summary>
    public void SetWarGroup(WarGroupData value) {
      hasWarGroup = true;
      warGroup_ = value;
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      {
        // The nested group is sized whether or not HasWarGroup is set, so an unset instance still
        // adds a tag, a length varint and the default object's size.
        int subsize = WarGroup.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) subsize) + subsize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      // Written unconditionally, matching the unconditional size above; the receiver sees field 2
      // and so reports HasWarGroup as true.
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) WarGroup.SerializedSize());
      WarGroup.WriteTo(output);
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCGetWarGroupInfoResult _this = (GCGetWarGroupInfoResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Type = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 length-delimited; a later occurrence replaces the earlier
          // WarGroupData through the setter instead of merging into it.
          case 18: {
            WarGroupData subBuilder = new WarGroupData();
            input.ReadMessage(subBuilder);
            _this.WarGroup = subBuilder;
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Checks the nested group only when its presence flag is raised.
    /// </summary>
    public override bool IsInitialized() {
      if (HasWarGroup) {
        if (!WarGroup.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Reply with four optional scalars: int32 result under field 1, int32 type under 2, int64
  /// remaining time under 3 and int32 money under 4.
  /// </summary>
  [global::System.Serializable]
  public class GCLevelUpBuildResult : PacketDistributed {
    
    #region Field numbers
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public const int surplusTimeFieldNumber = 3;
    private bool hasSurplusTime;
    /// <summary>
    /// Stored as 64-bit and encoded with the int64 varint, so it costs one more byte per 7
    /// significant bits.
    /// </summary>
    private long surplusTime_;
    public const int moneyFieldNumber = 4;
    private bool hasMoney;
    private int money_;
    #endregion
    
    private int memoizedSerializedSize = -1;
    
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
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }
    
    public bool HasSurplusTime {
      get { return hasSurplusTime; }
    }
    public long SurplusTime {
      get { return surplusTime_; }
      set { SetSurplusTime(value); }
    }
    public void SetSurplusTime(long value) {
      hasSurplusTime = true;
      surplusTime_ = value;
    }
    
    public bool HasMoney {
      get { return hasMoney; }
    }
    public int Money {
      get { return money_; }
      set { SetMoney(value); }
    }
    public void SetMoney(int value) {
      hasMoney = true;
      money_ = value;
    }
    
    /// <summary>
    /// Each present field adds its tag byte plus its varint, e.g. Result 0, Type 2, SurplusTime
    /// 3600 and Money 100 give 2 + 2 + 3 + 2 = 9 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (HasSurplusTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, SurplusTime);
      }
      if (HasMoney) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Money);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Writes fields 1 to 4 in ascending order, each only when its flag is raised.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasSurplusTime) {
        output.WriteInt64(3, SurplusTime);
      }
      if (HasMoney) {
        output.WriteInt32(4, Money);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCLevelUpBuildResult _this = (GCLevelUpBuildResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Type = input.ReadInt32();
            break;
          }
          // Tag 24 is field 3 as a varint.
          case 24: {
            _this.SurplusTime = input.ReadInt64();
            break;
          }
          // Tag 32 is field 4 as a varint.
          case 32: {
            _this.Money = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Reply with an optional int32 result and an optional string under field 2.
  /// </summary>
  [global::System.Serializable]
  public class GCModifyNoticeResult : PacketDistributed {
    
    #region Field numbers
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public const int noticeFieldNumber = 2;
    private bool hasNotice;
    private string notice_ = "";
    #endregion
    
    private int memoizedSerializedSize = -1;
    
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
    
    public bool HasNotice {
      get { return hasNotice; }
    }
    public string Notice {
      get { return notice_; }
      set { SetNotice(value); }
    }
    public void SetNotice(string value) {
      hasNotice = true;
      notice_ = value;
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasNotice) {
        // Counts the tag byte, a varint of the UTF-8 byte length and the bytes themselves, e.g.
        // the text abc adds 1 + 1 + 3 = 5.
        size += pb::CodedOutputStream.ComputeStringSize(2, Notice);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasNotice) {
        // Writes the string as UTF-8 with its byte-length prefix, so the length counts bytes
        // rather than characters.
        output.WriteString(2, Notice);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCModifyNoticeResult _this = (GCModifyNoticeResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 length-delimited; the bytes are decoded as a UTF-8 string.
          case 18: {
            _this.Notice = input.ReadString();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Reply with optional int32 type and result, a repeated int64 guid list under field 3 and a
  /// repeated nested MemberData under field 4.
  /// </summary>
  [global::System.Serializable]
  public class GCDealApplyResult : PacketDistributed {
    
    #region Field numbers
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_;
    public const int playerGuidFieldNumber = 3;
    private pbc::PopsicleList<long> playerGuid_ = new pbc::PopsicleList<long>();
    public const int membersFieldNumber = 4;
    /// <summary>
    /// Nested member records, each framed as a length-delimited sub-message.
    /// </summary>
    private pbc::PopsicleList<MemberData> members_ = new pbc::PopsicleList<MemberData>();
    #endregion
    
    private int memoizedSerializedSize = -1;
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }
    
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
    
    public scg::IList<long> playerGuidList {
      get { return pbc::Lists.AsReadOnly<long>(playerGuid_); }
    }
    public int playerGuidCount {
      get { return playerGuid_.Count; }
    }
    public long GetPlayerGuid(int index) {
      return playerGuid_[index];
    }
    public void AddPlayerGuid(long value) {
      playerGuid_.Add(value);
    }
    
    public scg::IList<MemberData> membersList {
      get { return pbc::Lists.AsReadOnly<MemberData>(members_); }
    }
    public int membersCount {
      get { return members_.Count; }
    }
    public MemberData GetMembers(int index) {
      return members_[index];
    }
    public void AddMembers(MemberData value) {
      members_.Add(value);
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      {
        // Adds the untagged varint length of every guid, e.g. guids 7 and 128 take 1 and 2 bytes,
        // giving 3.
        int dataSize = 0;
        foreach (long element in playerGuidList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per guid, since tag 24 fits in a byte; the two guids above total 5 bytes.
        size += 1 * playerGuid_.Count;
      }
      // Each member record adds its tag, its length varint and its body size.
      foreach (MemberData element in membersList) {
        int subsize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) subsize) + subsize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
      // Guids are written unpacked, each with its own field 3 tag, so an empty list emits nothing.
      if (playerGuid_.Count > 0) {
        foreach (long element in playerGuidList) {
          output.WriteInt64(3, element);
        }
      }
      foreach (MemberData element in membersList) {
        // Field 4 with LengthDelimited produces tag byte 34, which MergeFrom matches.
        output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCDealApplyResult _this = (GCDealApplyResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Type = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Result = input.ReadInt32();
            break;
          }
          // Tag 24 is field 3 as a varint; each occurrence appends a guid, so guids already in the
          // instance are kept.
          case 24: {
            _this.AddPlayerGuid(input.ReadInt64());
            break;
          }
          // Tag 34 is field 4 with wire type 2; each occurrence becomes a new MemberData added to
          // the list.
          case 34: {
            MemberData subBuilder = new MemberData();
            input.ReadMessage(subBuilder);
            _this.AddMembers(subBuilder);
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Only the nested member records can make this false; the scalar and guid fields have no
    /// requirement.
    /// </summary>
    public override bool IsInitialized() {
      foreach (MemberData element in membersList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }

  #endregion
  
}
