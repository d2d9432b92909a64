/*
 * Defines message classes that encode and decode themselves in the protocol buffer wire format,
 * each deriving from PacketDistributed. Every class follows one pattern: MergeFrom reads tags in a
 * loop and passes each field's value to the property setters or Add methods, SerializedSize
 * computes and caches the encoded byte length, and WriteTo emits the fields in field-number order
 * after first calling SerializedSize. Each scalar field pairs a value with a has-flag that its
 * setter raises, and only fields whose flag is raised are sized and written. Repeated fields live
 * in PopsicleList instances, are exposed read-only, and are sized and written one element at a
 * time, each with its own tag and length prefix. A nested message must report the same size from
 * SerializedSize as it writes in WriteTo, because that size becomes its length prefix.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com {
  namespace mile {
    namespace common {
      namespace message {

  #region Messages

  /// <summary>
  /// GCLoginPushNovitiate carries one NovitiateInfo in field 1, a repeated NovitiateInfo list in
  /// field 2, and three scalars: Status and Num as int32 and CdTime as int64.
  /// </summary>
  [global::System.SerializableAttribute]
  public class GCLoginPushNovitiate : PacketDistributed {
    #region serialized/deserialized methods
    /// <summary>
    /// Decodes into the instance passed as _base rather than a new one, so it merges: scalar fields
    /// and MasterInfo take the last value seen, while each field-2 entry is appended after any
    /// already present. The cast throws InvalidCastException when _base is another
    /// PacketDistributed type.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCLoginPushNovitiate _instance = (GCLoginPushNovitiate)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag returns 0 at the end of input, and 0 is never a valid field tag, so this case
          // is the only exit from the loop.
          case 0: {
            return _instance;
          }
          default: {
            break;
          }
          // Each tag is the field number shifted left three bits plus the wire type: 10 is field 1
          // with wire type 2 (length-delimited), so the bytes are a nested message; 18 is field 2
          // with the same wire type; 24, 32 and 40 are fields 3, 4 and 5 as varints (wire type 0).
          case 10: {
            // A fresh NovitiateInfo is filled by ReadMessage, which reads the length prefix and
            // parses only that many bytes. It then replaces the current MasterInfo entirely
            // instead of merging into it.
            NovitiateInfo info = new NovitiateInfo();
            input.ReadMessage(info);
            _instance.MasterInfo = info;
            break;
          }
          case 18: {
            NovitiateInfo info = new NovitiateInfo();
            input.ReadMessage(info);
            // Repeated field: every occurrence of tag 18 appends one more element, so the list
            // keeps wire order.
            _instance.AddPupilInfos(info);
            break;
          }
          case 24: {
            _instance.Status = input.ReadInt32();
            break;
          }
          case 32: {
            _instance.Num = input.ReadInt32();
            break;
          }
          case 40: {
            // CdTime is read as a 64-bit varint, so values beyond the int32 range survive the
            // round trip.
            _instance.CdTime = input.ReadInt64();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Computes the encoded length once and stores it in memoizedSerializedSize. Later calls return
    /// the stored value without recomputing, even if fields were set in between.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // MasterInfo is sized without checking HasMasterInfo, so field 1 is always counted, using
      // the default empty NovitiateInfo when none was set. WriteTo emits it the same way, which
      // keeps the size and the output in step.
      int masterInfoSize = MasterInfo.SerializedSize();
      // A length-delimited field costs its tag, a varint holding the length, and the body. For a
      // 200-byte MasterInfo, the tag for field 1 takes 1 byte and 200 needs 2 varint bytes because
      // it is at least 128, giving 1 + 2 + 200 = 203.
      size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)masterInfoSize) + masterInfoSize;
      foreach (NovitiateInfo element in pupilInfosList) {
        int elementSize = element.SerializedSize();
        // The same rule applies per element with field 2. An empty list contributes 0 bytes, and
        // each element repeats its own tag and length prefix.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
      }
      if (HasStatus) {
        // ComputeInt32Size adds the tag and the varint of the value, so Status = 5 costs 1 + 1 = 2
        // bytes. A negative int32 is sign-extended to ten varint bytes, giving 11.
        size += pb::CodedOutputStream.ComputeInt32Size(3, Status);
      }
      if (HasNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Num);
      }
      if (HasCdTime) {
        // Int64 uses the same varint rule over 64 bits: a CdTime of 1000 needs 2 varint bytes plus
        // 1 tag byte, 3 in all.
        size += pb::CodedOutputStream.ComputeInt64Size(5, CdTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      // The result is discarded; the call fills the size caches of this message and its nested
      // messages before their lengths are written as prefixes below.
      SerializedSize();
      // Fields are written in the same order as in SerializedSize, so the byte count computed
      // there equals what is written here.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      // This length prefix must equal the bytes MasterInfo.WriteTo will produce, which holds when
      // NovitiateInfo's SerializedSize and WriteTo agree.
      output.WriteRawVarint32((uint)MasterInfo.SerializedSize());
      MasterInfo.WriteTo(output);
      foreach (NovitiateInfo element in pupilInfosList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasStatus) {
        output.WriteInt32(3, Status);
      }
      if (HasNum) {
        output.WriteInt32(4, Num);
      }
      if (HasCdTime) {
        output.WriteInt64(5, CdTime);
      }
    }
    #endregion
    
    #region Lite runtime methods
    /// <summary>
    /// Checks only nested messages: MasterInfo when HasMasterInfo is set, and every pupil entry.
    /// The scalar fields impose no requirement, so a message with nothing set still passes.
    /// </summary>
    public override bool IsInitialized() {
      if (HasMasterInfo) {
        if (!MasterInfo.IsInitialized()) return false;
      }
      foreach (NovitiateInfo element in pupilInfosList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion
    
    /// <summary>
    /// -1 marks the size as not yet computed; any other value is a cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public const int masterInfoFieldNumber = 1;
    private bool hasMasterInfo;
    /// <summary>
    /// Starts as an empty NovitiateInfo rather than null, so SerializedSize and WriteTo have an
    /// object to call on when nothing was set.
    /// </summary>
    private NovitiateInfo masterInfo_ = new NovitiateInfo();
    public bool HasMasterInfo {
      get { return hasMasterInfo; }
    }
    public NovitiateInfo MasterInfo {
      get { return masterInfo_; }
      set { SetMasterInfo(value); }
    }
    /// <summary>
    /// Marks field 1 present and replaces the stored object. Nothing here clears the flag once it
    /// is set.
    /// </summary>
    public void SetMasterInfo(NovitiateInfo value) {
      hasMasterInfo = true;
      masterInfo_ = value;
    }
    
    public const int pupilInfosFieldNumber = 2;
    /// <summary>
    /// Holds the repeated field-2 entries. Callers reach it only through pupilInfosList,
    /// GetPupilInfos and AddPupilInfos.
    /// </summary>
    private pbc::PopsicleList<NovitiateInfo> pupilInfos_ = new pbc::PopsicleList<NovitiateInfo>();
    public scg::IList<NovitiateInfo> pupilInfosList {
      // Lists.AsReadOnly wraps the list, so callers can enumerate it but must go through
      // AddPupilInfos to change it.
      get { return pbc::Lists.AsReadOnly(pupilInfos_); }
    }
    public int pupilInfosCount {
      get { return pupilInfos_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0 to pupilInfosCount - 1 throws.
    /// </summary>
    public NovitiateInfo GetPupilInfos(int index) {
      return pupilInfos_[index];
    }
    public void AddPupilInfos(NovitiateInfo value) {
        pupilInfos_.Add(value);
    }
    
    public const int statusFieldNumber = 3;
    private bool hasStatus;
    private int status_ = 0;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
      set { SetStatus(value); }
    }
    /// <summary>
    /// Setting any value, including 0, raises hasStatus. An explicit Status = 0 is therefore
    /// written as 2 bytes, while an unset Status is written as nothing.
    /// </summary>
    public void SetStatus(int value) {
      hasStatus = true;
      status_ = value;
    }
    
    public const int numFieldNumber = 4;
    private bool hasNum;
    private int num_ = 0;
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
    
    public const int cdTimeFieldNumber = 5;
    private bool hasCdTime;
    private long cdTime_ = 0;
    public bool HasCdTime {
      get { return hasCdTime; }
    }
    public long CdTime {
      get { return cdTime_; }
      set { SetCdTime(value); }
    }
    /// <summary>
    /// As with the other scalars, this setter is the only way hasCdTime becomes true, and once true
    /// it stays true.
    /// </summary>
    public void SetCdTime(long value) {
      hasCdTime = true;
      cdTime_ = value;
    }
  }
  
  /// <summary>
  /// GCLoginPushNovitiateAchive holds two repeated message fields and no scalars: NovitiateAchive
  /// entries in field 1 and ReciveReward entries in field 2.
  /// </summary>
  [global::System.SerializableAttribute]
  public class GCLoginPushNovitiateAchive : PacketDistributed {
    #region serialized/deserialized methods
    /// <summary>
    /// Merges into _base: each tag 10 appends a NovitiateAchive and each tag 18 appends a
    /// ReciveReward, both length-delimited. Decoding the same bytes twice into one instance
    /// therefore doubles both lists.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCLoginPushNovitiateAchive _instance = (GCLoginPushNovitiateAchive)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _instance;
          }
          default: {
            break;
          }
          case 10: {
            NovitiateAchive achive = new NovitiateAchive();
            input.ReadMessage(achive);
            _instance.AddAchives(achive);
            break;
          }
          case 18: {
            ReciveReward reward = new ReciveReward();
            input.ReadMessage(reward);
            _instance.AddNeciveRewards(reward);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// With no scalars, the size is the sum over both lists of tag plus length varint plus body.
    /// Two achives of 6 bytes each and no rewards give 2 × (1 + 1 + 6) = 16.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (NovitiateAchive element in achivesList) {
        int elementSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
      }
      foreach (ReciveReward element in neciveRewardsList) {
        int elementSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the size caches of every element first, so the length prefixes below read stored
      // values.
      SerializedSize();
      foreach (NovitiateAchive element in achivesList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      foreach (ReciveReward element in neciveRewardsList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }
    #endregion
    
    #region Lite runtime methods
    /// <summary>
    /// Passes only if every element of both lists reports itself initialized; empty lists pass.
    /// </summary>
    public override bool IsInitialized() {
      foreach (NovitiateAchive element in achivesList) {
        if (!element.IsInitialized()) return false;
      }
      foreach (ReciveReward element in neciveRewardsList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    
    public const int achivesFieldNumber = 1;
    /// <summary>
    /// Field-1 entries, kept in the order they were received or added.
    /// </summary>
    private pbc::PopsicleList<NovitiateAchive> achives_ = new pbc::PopsicleList<NovitiateAchive>();
    public scg::IList<NovitiateAchive> achivesList {
      get { return pbc::Lists.AsReadOnly(achives_); }
    }
    public int achivesCount {
      get { return achives_.Count; }
    }
    public NovitiateAchive GetAchives(int index) {
      return achives_[index];
    }
    public void AddAchives(NovitiateAchive value) {
        achives_.Add(value);
    }
    
    public const int neciveRewardsFieldNumber = 2;
    /// <summary>
    /// Field-2 entries; AddNeciveRewards is the only way to append.
    /// </summary>
    private pbc::PopsicleList<ReciveReward> neciveRewards_ = new pbc::PopsicleList<ReciveReward>();
    public scg::IList<ReciveReward> neciveRewardsList {
      get { return pbc::Lists.AsReadOnly(neciveRewards_); }
    }
    public int neciveRewardsCount {
      get { return neciveRewards_.Count; }
    }
    public ReciveReward GetNeciveRewards(int index) {
      return neciveRewards_[index];
    }
    public void AddNeciveRewards(ReciveReward value) {
        neciveRewards_.Add(value);
    }
  }
  
  /// <summary>
  /// NovitiateAchive is a flat record of three optional scalars: Type (int32, field 1), Guid
  /// (int64, field 2) and Param (int32, field 3).
  /// </summary>
  [global::System.SerializableAttribute]
  public class NovitiateAchive : PacketDistributed {
    #region serialized/deserialized methods
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      NovitiateAchive _instance = (NovitiateAchive)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _instance;
          }
          default: {
            break;
          }
          // Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type 0.
          case 8: {
            _instance.Type = input.ReadInt32();
            break;
          }
          case 16: {
            _instance.Guid = input.ReadInt64();
            break;
          }
          case 24: {
            _instance.Param = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Only fields whose has-flag is raised add bytes. With Type = 1 and Guid = 300 set and Param
    /// unset, the size is (1 + 1) + (1 + 2) = 5, because 300 needs two varint bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (HasGuid) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, Guid);
      }
      if (HasParam) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Param);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      if (HasGuid) {
        output.WriteInt64(2, Guid);
      }
      if (HasParam) {
        output.WriteInt32(3, Param);
      }
    }
    #endregion
    
    #region Lite runtime methods
    /// <summary>
    /// There are no nested messages to check, so this always returns true.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    
    public const int typeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// Without an initializer this defaults to 0, which is what Type returns before any set.
    /// </summary>
    private int type_;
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
    
    public const int guidFieldNumber = 2;
    private bool hasGuid;
    /// <summary>
    /// Any long, including a negative one, takes at most 10 varint bytes, or 11 with its tag.
    /// </summary>
    private long guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public long Guid {
      get { return guid_; }
      set { SetGuid(value); }
    }
    public void SetGuid(long value) {
      hasGuid = true;
      guid_ = value;
    }
    
    public const int paramFieldNumber = 3;
    private bool hasParam;
    private int param_;
    public bool HasParam {
      get { return hasParam; }
    }
    public int Param {
      get { return param_; }
      set { SetParam(value); }
    }
    public void SetParam(int value) {
      hasParam = true;
      param_ = value;
    }
  }
  
  /// <summary>
  /// NovitiateCache pairs an int64 PlayerID (field 1) with an int32 Status (field 2), both optional
  /// varints.
  /// </summary>
  [global::System.SerializableAttribute]
  public class NovitiateCache : PacketDistributed {
    #region serialized/deserialized methods
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      NovitiateCache _instance = (NovitiateCache)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _instance;
          }
          default: {
            break;
          }
          case 8: {
            _instance.PlayerID = input.ReadInt64();
            break;
          }
          case 16: {
            _instance.Status = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// PlayerID 123456 needs 3 varint bytes, so a message with that PlayerID and Status = 1 sizes
    /// to (1 + 3) + (1 + 1) = 6.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Status);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      // Called only to fill memoizedSerializedSize; the writes below do not depend on it.
      SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasStatus) {
        output.WriteInt32(2, Status);
      }
    }
    #endregion
    
    #region Lite runtime methods
    public override bool IsInitialized() {
      return true;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_;
    public bool HasPlayerID {
      get { return hasPlayerID; }
    }
    public long PlayerID {
      get { return playerID_; }
      set { SetPlayerID(value); }
    }
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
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
  }
  
  /// <summary>
  /// GCTakeAsMaster carries a single optional int32 Result in field 1, read from tag 8.
  /// </summary>
  [global::System.SerializableAttribute]
  public class GCTakeAsMaster : PacketDistributed {
    #region serialized/deserialized methods
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCTakeAsMaster _instance = (GCTakeAsMaster)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _instance;
          }
          default: {
            break;
          }
          case 8: {
            _instance.Result = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// The size is 0 when Result is unset, and 2 when Result is between 0 and 127, for example 1 +
    /// 1 for Result = 1.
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
      SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }
    #endregion
    
    #region Lite runtime methods
    public override bool IsInitialized() {
      return true;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    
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
  }
  
  /// <summary>
  /// GCSignUpResult has the same single-field layout as GCTakeAsMaster: an optional int32 Result in
  /// field 1.
  /// </summary>
  [global::System.SerializableAttribute]
  public class GCSignUpResult : PacketDistributed {
    #region serialized/deserialized methods
    /// <summary>
    /// Reads tag 8 into Result. A later occurrence overwrites an earlier one, so the last value on
    /// the wire wins.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCSignUpResult _instance = (GCSignUpResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _instance;
          }
          default: {
            break;
          }
          case 8: {
            _instance.Result = input.ReadInt32();
            break;
          }
        }
      }
    }
    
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
      SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }
    #endregion
    
    #region Lite runtime methods
    public override bool IsInitialized() {
      return true;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    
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
  }
  
  /// <summary>
  /// GCPushApplyMsg carries an int64 MasterID in field 1 and a string MasterName in field 2.
  /// </summary>
  [global::System.SerializableAttribute]
  public class GCPushApplyMsg : PacketDistributed {
    #region serialized/deserialized methods
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCPushApplyMsg _instance = (GCPushApplyMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _instance;
          }
          default: {
            break;
          }
          case 8: {
            _instance.MasterID = input.ReadInt64();
            break;
          }
          // Tag 18 is field 2 with wire type 2; ReadString reads the length prefix and decodes
          // that many bytes as UTF-8.
          case 18: {
            _instance.MasterName = input.ReadString();
            break;
          }
        }
      }
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasMasterID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, MasterID);
      }
      if (HasMasterName) {
        // A string costs its tag, a varint of its UTF-8 byte count, and the bytes themselves:
        // "abc" in field 2 takes 1 + 1 + 3 = 5. Characters outside ASCII take more than one byte
        // each.
        size += pb::CodedOutputStream.ComputeStringSize(2, MasterName);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasMasterID) {
        output.WriteInt64(1, MasterID);
      }
      if (HasMasterName) {
        output.WriteString(2, MasterName);
      }
    }
    #endregion
    
    #region Lite runtime methods
    public override bool IsInitialized() {
      return true;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    
    public const int masterIDFieldNumber = 1;
    private bool hasMasterID;
    private long masterID_;
    public bool HasMasterID {
      get { return hasMasterID; }
    }
    public long MasterID {
      get { return masterID_; }
      set { SetMasterID(value); }
    }
    public void SetMasterID(long value) {
      hasMasterID = true;
      masterID_ = value;
    }
    
    public const int masterNameFieldNumber = 2;
    private bool hasMasterName;
    /// <summary>
    /// Starts as string.Empty, so MasterName returns an empty string before any set. HasMasterName
    /// stays false until then, and nothing is written.
    /// </summary>
    private string masterName_ = string.Empty;
    public bool HasMasterName {
      get { return hasMasterName; }
    }
    public string MasterName {
      get { return masterName_; }
      set { SetMasterName(value); }
    }
    public void SetMasterName(string value) {
      hasMasterName = true;
      masterName_ = value;
    }
  }
  
  /// <summary>
  /// GCSendGraduateMsg carries only a string MasterName, here in field 1, so its tag is 10 rather
  /// than the 18 used in GCPushApplyMsg.
  /// </summary>
  [global::System.SerializableAttribute]
  public class GCSendGraduateMsg : PacketDistributed {
    #region serialized/deserialized methods
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCSendGraduateMsg _instance = (GCSendGraduateMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _instance;
          }
          default: {
            break;
          }
          case 10: {
            _instance.MasterName = input.ReadString();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// The size is 0 when MasterName is unset. An empty string that was explicitly set still costs
    /// 2 bytes: a tag and a zero length.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasMasterName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, MasterName);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasMasterName) {
        output.WriteString(1, MasterName);
      }
    }
    #endregion
    
    #region Lite runtime methods
    public override bool IsInitialized() {
      return true;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    
    public const int masterNameFieldNumber = 1;
    private bool hasMasterName;
    private string masterName_ = string.Empty;
    public bool HasMasterName {
      get { return hasMasterName; }
    }
    public string MasterName {
      get { return masterName_; }
      set { SetMasterName(value); }
    }
    public void SetMasterName(string value) {
      hasMasterName = true;
      masterName_ = value;
    }
  }
  
  /// <summary>
  /// GCUpdateNovitiateAchive has the same fields, numbers and wire types as NovitiateAchive, so the
  /// same bytes decode into either class.
  /// </summary>
  [global::System.SerializableAttribute]
  public class GCUpdateNovitiateAchive : PacketDistributed {
    #region serialized/deserialized methods
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCUpdateNovitiateAchive _instance = (GCUpdateNovitiateAchive)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _instance;
          }
          default: {
            break;
          }
          case 8: {
            _instance.Type = input.ReadInt32();
            break;
          }
          case 16: {
            _instance.Guid = input.ReadInt64();
            break;
          }
          case 24: {
            _instance.Param = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Sized the same way as NovitiateAchive: one tag byte plus the varint of each field that is
    /// set.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (HasGuid) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, Guid);
      }
      if (HasParam) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Param);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      if (HasGuid) {
        output.WriteInt64(2, Guid);
      }
      if (HasParam) {
        output.WriteInt32(3, Param);
      }
    }
    #endregion
    
    #region Lite runtime methods
    public override bool IsInitialized() {
      return true;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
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
    
    public const int guidFieldNumber = 2;
    private bool hasGuid;
    private long guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public long Guid {
      get { return guid_; }
      set { SetGuid(value); }
    }
    public void SetGuid(long value) {
      hasGuid = true;
      guid_ = value;
    }
    
    public const int paramFieldNumber = 3;
    private bool hasParam;
    private int param_;
    public bool HasParam {
      get { return hasParam; }
    }
    public int Param {
      get { return param_; }
      set { SetParam(value); }
    }
    public void SetParam(int value) {
      hasParam = true;
      param_ = value;
    }
  }
  
  /// <summary>
  /// GCUpdateNovitiateInfo carries an int32 Operate in field 1, a repeated NovitiateInfo list in
  /// field 2, and an int32 Type in field 3.
  /// </summary>
  [global::System.SerializableAttribute]
  public class GCUpdateNovitiateInfo : PacketDistributed {
    #region serialized/deserialized methods
    /// <summary>
    /// Merges into _base: Operate and Type take the last value read, and every tag 18 appends one
    /// NovitiateInfo parsed from its length-delimited body.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCUpdateNovitiateInfo _instance = (GCUpdateNovitiateInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _instance;
          }
          default: {
            break;
          }
          case 8: {
            _instance.Operate = input.ReadInt32();
            break;
          }
          case 18: {
            NovitiateInfo info = new NovitiateInfo();
            input.ReadMessage(info);
            _instance.AddInfos(info);
            break;
          }
          case 24: {
            _instance.Type = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Scalars count only when set, and each list entry adds its tag, length varint and body.
    /// Operate = 2 with one 10-byte entry and no Type gives (1 + 1) + (1 + 1 + 10) = 14.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasOperate) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Operate);
      }
      foreach (NovitiateInfo element in infosList) {
        int elementSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the cached sizes of this message and of each NovitiateInfo before their length
      // prefixes are written.
      SerializedSize();
      if (HasOperate) {
        output.WriteInt32(1, Operate);
      }
      foreach (NovitiateInfo element in infosList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasType) {
        output.WriteInt32(3, Type);
      }
    }
    #endregion
    
    #region Lite runtime methods
    /// <summary>
    /// Depends only on the list entries; leaving Operate or Type unset does not fail the check.
    /// </summary>
    public override bool IsInitialized() {
      foreach (NovitiateInfo element in infosList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    
    public const int operateFieldNumber = 1;
    private bool hasOperate;
    private int operate_ = 0;
    public bool HasOperate {
      get { return hasOperate; }
    }
    public int Operate {
      get { return operate_; }
      set { SetOperate(value); }
    }
    public void SetOperate(int value) {
      hasOperate = true;
      operate_ = value;
    }
    
    public const int infosFieldNumber = 2;
    /// <summary>
    /// Field-2 entries, kept in wire order and changed only through AddInfos.
    /// </summary>
    private pbc::PopsicleList<NovitiateInfo> infos_ = new pbc::PopsicleList<NovitiateInfo>();
    public scg::IList<NovitiateInfo> infosList {
      get { return pbc::Lists.AsReadOnly(infos_); }
    }
    public int infosCount {
      get { return infos_.Count; }
    }
    public NovitiateInfo GetInfos(int index) {
      return infos_[index];
    }
    public void AddInfos(NovitiateInfo value) {
        infos_.Add(value);
    }
    
    public const int typeFieldNumber = 3;
    private bool hasType;
    private int type_ = 0;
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
  }
  
  #endregion
  
      }
    }
  }
}
#pragma warning restore 1591, 0612
#endregion
