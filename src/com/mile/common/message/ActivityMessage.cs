/*
 * Protocol buffer messages for activity data, activeness awards and activity boxes, each able to
 * measure, write and read its own wire-format bytes. Each scalar field is kept as a value plus a
 * has-flag, and each repeated field as a list. SerializedSize adds up the bytes of the fields that
 * are set and caches the total, and WriteTo emits the same fields in field-number order, so the
 * two must stay in step. MergeFrom reads tags until the stream returns 0, copies known fields into
 * the object passed as _base and skips the rest. GCActivityStageMsg and GCActivityDataResult nest
 * their elements as length-prefixed submessages.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  
  #region Messages
  [global::System.Serializable]
  public class GCActivityStageMsg : PacketDistributed {
    public GCActivityStageMsg() { }
    private readonly global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.ActivityTimeData> timeData_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.ActivityTimeData>();
    public const int timeDataFieldNumber = 1;
    public scg::IList<global::com.mile.common.message.ActivityTimeData> timeDataList {
      // Callers get a read-only wrapper, so elements can only be added through AddTimeData.
      get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(timeData_); }
    }
    public int timeDataCount {
      get { return timeData_.Count; }
    }
    public global::com.mile.common.message.ActivityTimeData GetTimeData(int index) {
      return timeData_[index];
    }
    public void AddTimeData(global::com.mile.common.message.ActivityTimeData value) {
      timeData_.Add(value);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; nothing here resets it once set, so all
    /// elements must be added before the first SerializedSize or WriteTo call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.mile.common.message.ActivityTimeData element in timeDataList) {
        int elementSize = element.SerializedSize();
        // Each element costs one tag byte for field 1, a varint holding its length and its own
        // bytes; an element with only ActId 7 set is 2 bytes, so it adds 1 + 1 + 2 = 4.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
      }
      
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      // Computing the size first caches every element's size, so the length prefixes written below
      // reuse those cached values.
      int size = SerializedSize();
      
      foreach (global::com.mile.common.message.ActivityTimeData element in timeDataList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        // This length prefix must equal the number of bytes element.WriteTo then produces, or a
        // reader would split the stream at the wrong place.
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override global::com.mile.common.message.PacketDistributed MergeFrom(pb::CodedInputStream input, 
      global::com.mile.common.message.PacketDistributed _base) {
      // Decodes into the object passed as _base, not into this instance, and returns it; an object
      // of another message type makes this cast throw InvalidCastException.
      global::com.mile.common.message.GCActivityStageMsg _baseT = (global::com.mile.common.message.GCActivityStageMsg)_base;
      while (true) {
        // ReadTag yields 0 at the end of the input, which ends the loop through case 0.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _baseT;
          }
          // Tag 10 is field 1 (10 >> 3) with wire type 2 (10 & 7), a length-delimited submessage;
          // each occurrence becomes a new element appended in stream order.
          case 10: {
            global::com.mile.common.message.ActivityTimeData msgtmp_timeData = new global::com.mile.common.message.ActivityTimeData();
            input.ReadMessage(msgtmp_timeData);
            _baseT.AddTimeData(msgtmp_timeData);
            break;
          }
          // Unknown fields, or known fields sent with another wire type, are skipped rather than
          // failing the parse.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// An empty list counts as initialized; otherwise every element must report itself initialized.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::com.mile.common.message.ActivityTimeData element in this.timeDataList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  [global::System.Serializable]
  public class ActivityTimeData : PacketDistributed {
    public ActivityTimeData() { }
    private bool hasActId;
    private int actId_;
    public const int actIdFieldNumber = 1;
    public bool HasActId {
      get { return hasActId; }
    }
    public int ActId {
      get { return actId_; }
      set { SetActId(value); }
    }
    /// <summary>
    /// Setting any value, including 0, marks the field present, so it will be counted and written.
    /// </summary>
    public void SetActId(int value) {
      hasActId = true;
      actId_ = value;
    }
    
    private bool hasStartTime;
    private long startTime_;
    public const int startTimeFieldNumber = 2;
    public bool HasStartTime {
      get { return hasStartTime; }
    }
    public long StartTime {
      get { return startTime_; }
      set { SetStartTime(value); }
    }
    public void SetStartTime(long value) {
      hasStartTime = true;
      startTime_ = value;
    }
    
    private bool hasEndTime;
    private long endTime_;
    public const int endTimeFieldNumber = 3;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public long EndTime {
      get { return endTime_; }
      set { SetEndTime(value); }
    }
    public void SetEndTime(long value) {
      hasEndTime = true;
      endTime_ = value;
    }
    
    private bool hasGmState;
    private int gmState_;
    public const int gmStateFieldNumber = 4;
    public bool HasGmState {
      get { return hasGmState; }
    }
    public int GmState {
      get { return gmState_; }
      set { SetGmState(value); }
    }
    public void SetGmState(int value) {
      hasGmState = true;
      gmState_ = value;
    }
    
    /// <summary>
    /// Set all fields before the first size computation, because the setters do not reset this
    /// cache.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasActId) {
        // A present int32 costs its tag byte plus its varint: ActId 7 adds 1 + 1 = 2 bytes, while
        // a negative value adds 1 + 10 because it is sign-extended to 64 bits.
        size += pb::CodedOutputStream.ComputeInt32Size(1, ActId);
      }
      if (HasStartTime) {
        // A StartTime of 1,000,000 needs 3 varint bytes, since 3 bytes of 7 bits reach 2,097,151,
        // so with its tag it adds 4.
        size += pb::CodedOutputStream.ComputeInt64Size(2, StartTime);
      }
      if (HasEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, EndTime);
      }
      if (HasGmState) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GmState);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Fields go out in field-number order and only when their has-flag is set, matching exactly
      // what SerializedSize counted.
      if (HasActId) {
        output.WriteInt32(1, ActId);
      }
      if (HasStartTime) {
        output.WriteInt64(2, StartTime);
      }
      if (HasEndTime) {
        output.WriteInt64(3, EndTime);
      }
      if (HasGmState) {
        output.WriteInt32(4, GmState);
      }
    }
    
    public override global::com.mile.common.message.PacketDistributed MergeFrom(pb::CodedInputStream input, 
      global::com.mile.common.message.PacketDistributed _base) {
      global::com.mile.common.message.ActivityTimeData _baseT = (global::com.mile.common.message.ActivityTimeData)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _baseT;
          }
          // Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0 (varint); a field that
          // appears twice overwrites the earlier value, so the last one wins.
          case 8: {
            _baseT.ActId = input.ReadInt32();
            break;
          }
          case 16: {
            _baseT.StartTime = input.ReadInt64();
            break;
          }
          case 24: {
            _baseT.EndTime = input.ReadInt64();
            break;
          }
          case 32: {
            _baseT.GmState = input.ReadInt32();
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
    /// No field is required, so an instance counts as initialized even with no flag set.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  
  [global::System.Serializable]
  public class GCActivityDataResult : PacketDistributed {
    public GCActivityDataResult() { }
    private bool hasActiveness;
    private int activeness_;
    public const int activenessFieldNumber = 1;
    public bool HasActiveness {
      get { return hasActiveness; }
    }
    public int Activeness {
      get { return activeness_; }
      set { SetActiveness(value); }
    }
    public void SetActiveness(int value) {
      hasActiveness = true;
      activeness_ = value;
    }
    
    /// <summary>
    /// Award ids are encoded unpacked: each id gets its own field-2 tag instead of one
    /// length-prefixed block.
    /// </summary>
    private readonly global::Google.ProtocolBuffers.Collections.PopsicleList<int> hadGetAwardId_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<int>();
    public const int hadGetAwardIdFieldNumber = 2;
    public scg::IList<int> hadGetAwardIdList {
      get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(hadGetAwardId_); }
    }
    public int hadGetAwardIdCount {
      get { return hadGetAwardId_.Count; }
    }
    public int GetHadGetAwardId(int index) {
      return hadGetAwardId_[index];
    }
    public void AddHadGetAwardId(int value) {
      hadGetAwardId_.Add(value);
    }
    
    private readonly global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.ActivityData> actData_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.ActivityData>();
    public const int actDataFieldNumber = 3;
    public scg::IList<global::com.mile.common.message.ActivityData> actDataList {
      get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(actData_); }
    }
    public int actDataCount {
      get { return actData_.Count; }
    }
    public global::com.mile.common.message.ActivityData GetActData(int index) {
      return actData_[index];
    }
    public void AddActData(global::com.mile.common.message.ActivityData value) {
      actData_.Add(value);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasActiveness) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Activeness);
      }
      int dataSize = 0;
      foreach (int element in hadGetAwardIdList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      // One tag byte is added per id because tag 16 fits in a single byte; ids 5 and 300 give 1 +
      // 2 data bytes plus 2 tag bytes, 5 bytes in all.
      size += 1 * hadGetAwardId_.Count;
      foreach (global::com.mile.common.message.ActivityData element in actDataList) {
        int elementSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
      }
      
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasActiveness) {
        output.WriteInt32(1, Activeness);
      }
      // An empty list writes nothing, matching the zero bytes counted for it.
      if (hadGetAwardId_.Count > 0) {
        foreach (int element in hadGetAwardIdList) {
          output.WriteInt32(2, element);
        }
      }
      foreach (global::com.mile.common.message.ActivityData element in actDataList) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override global::com.mile.common.message.PacketDistributed MergeFrom(pb::CodedInputStream input, 
      global::com.mile.common.message.PacketDistributed _base) {
      global::com.mile.common.message.GCActivityDataResult _baseT = (global::com.mile.common.message.GCActivityDataResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _baseT;
          }
          case 8: {
            _baseT.Activeness = input.ReadInt32();
            break;
          }
          case 16: {
            // Each tag-16 varint appends one id, so the list keeps wire order and duplicates; a
            // packed block would arrive as tag 18 and be skipped by the default branch.
            _baseT.AddHadGetAwardId(input.ReadInt32());
            break;
          }
          // Tag 26 is field 3 (26 >> 3) as a length-delimited ActivityData, decoded into a fresh
          // element and appended.
          case 26: {
            global::com.mile.common.message.ActivityData msgtmp_actData = new global::com.mile.common.message.ActivityData();
            input.ReadMessage(msgtmp_actData);
            _baseT.AddActData(msgtmp_actData);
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
      // Only the nested ActivityData elements are checked; the activeness value and the id list
      // have nothing to verify.
      foreach (global::com.mile.common.message.ActivityData element in this.actDataList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  [global::System.Serializable]
  public class CGGetActivityDataMsg : PacketDistributed {
    public CGGetActivityDataMsg() { }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }
    
    public override global::com.mile.common.message.PacketDistributed MergeFrom(pb::CodedInputStream input, 
      global::com.mile.common.message.PacketDistributed _base) {
      global::com.mile.common.message.CGGetActivityDataMsg _baseT = (global::com.mile.common.message.CGGetActivityDataMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _baseT;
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
  
  [global::System.Serializable]
  public class CGGetActivenessAwardMsg : PacketDistributed {
    public CGGetActivenessAwardMsg() { }
    private bool hasAwardId;
    private int awardId_;
    public const int awardIdFieldNumber = 1;
    public bool HasAwardId {
      get { return hasAwardId; }
    }
    public int AwardId {
      get { return awardId_; }
      set { SetAwardId(value); }
    }
    public void SetAwardId(int value) {
      hasAwardId = true;
      awardId_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasAwardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, AwardId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasAwardId) {
        output.WriteInt32(1, AwardId);
      }
    }
    
    public override global::com.mile.common.message.PacketDistributed MergeFrom(pb::CodedInputStream input, 
      global::com.mile.common.message.PacketDistributed _base) {
      global::com.mile.common.message.CGGetActivenessAwardMsg _baseT = (global::com.mile.common.message.CGGetActivenessAwardMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _baseT;
          }
          case 8: {
            _baseT.AwardId = input.ReadInt32();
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
  
  [global::System.Serializable]
  public class GCActivenessAwardResult : PacketDistributed {
    public GCActivenessAwardResult() { }
    private bool hasAwardId;
    private int awardId_;
    public const int awardIdFieldNumber = 1;
    public bool HasAwardId {
      get { return hasAwardId; }
    }
    public int AwardId {
      get { return awardId_; }
      set { SetAwardId(value); }
    }
    public void SetAwardId(int value) {
      hasAwardId = true;
      awardId_ = value;
    }
    
    private bool hasResult;
    private int result_;
    public const int resultFieldNumber = 2;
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
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasAwardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, AwardId);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasAwardId) {
        output.WriteInt32(1, AwardId);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    
    public override global::com.mile.common.message.PacketDistributed MergeFrom(pb::CodedInputStream input, 
      global::com.mile.common.message.PacketDistributed _base) {
      global::com.mile.common.message.GCActivenessAwardResult _baseT = (global::com.mile.common.message.GCActivenessAwardResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _baseT;
          }
          // Tags 8 and 16 are fields 1 and 2 read as varints, matching the numbers WriteTo uses.
          case 8: {
            _baseT.AwardId = input.ReadInt32();
            break;
          }
          case 16: {
            _baseT.Result = input.ReadInt32();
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
  
  [global::System.Serializable]
  public class CGGetActBoxMsg : PacketDistributed {
    public CGGetActBoxMsg() { }
    private bool hasActId;
    private int actId_;
    public const int actIdFieldNumber = 1;
    public bool HasActId {
      get { return hasActId; }
    }
    public int ActId {
      get { return actId_; }
      set { SetActId(value); }
    }
    public void SetActId(int value) {
      hasActId = true;
      actId_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasActId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ActId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasActId) {
        output.WriteInt32(1, ActId);
      }
    }
    
    public override global::com.mile.common.message.PacketDistributed MergeFrom(pb::CodedInputStream input, 
      global::com.mile.common.message.PacketDistributed _base) {
      global::com.mile.common.message.CGGetActBoxMsg _baseT = (global::com.mile.common.message.CGGetActBoxMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _baseT;
          }
          case 8: {
            _baseT.ActId = input.ReadInt32();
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
  
  [global::System.Serializable]
  public class GCGetActBoxResult : PacketDistributed {
    public GCGetActBoxResult() { }
    private bool hasResult;
    private int result_;
    public const int resultFieldNumber = 1;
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
    
    private bool hasActId;
    private int actId_;
    public const int actIdFieldNumber = 2;
    public bool HasActId {
      get { return hasActId; }
    }
    public int ActId {
      get { return actId_; }
      set { SetActId(value); }
    }
    public void SetActId(int value) {
      hasActId = true;
      actId_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasActId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ActId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasActId) {
        output.WriteInt32(2, ActId);
      }
    }
    
    public override global::com.mile.common.message.PacketDistributed MergeFrom(pb::CodedInputStream input, 
      global::com.mile.common.message.PacketDistributed _base) {
      global::com.mile.common.message.GCGetActBoxResult _baseT = (global::com.mile.common.message.GCGetActBoxResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _baseT;
          }
          // Tag 8 maps to Result and tag 16 to ActId, so changing these field numbers would
          // misread bytes already encoded with the current ones.
          case 8: {
            _baseT.Result = input.ReadInt32();
            break;
          }
          case 16: {
            _baseT.ActId = input.ReadInt32();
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
    /// With no required fields, this always reports true.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion
  
}
