/*
 * Protocol buffer message classes for game packets, each deriving from PacketDistributed, that
 * hold optional scalar fields tracked by has-flags and repeated fields kept in PopsicleLists, and
 * convert them to and from the protobuf wire format by hand. Sending goes through SerializedSize
 * and then WriteTo: SerializedSize adds up the encoded size of each set field and caches the
 * total, and WriteTo emits those same fields in ascending field-number order. Receiving goes
 * through MergeFrom, which reads tags until the stream yields 0, stores matching fields on the
 * packet passed in, and skips any other tag. Nested messages (Iteminfo, NovitiateCache,
 * OnlineRewardMsg) are written as length-prefixed records, so an outer message's size and bytes
 * depend on each element's own SerializedSize and WriteTo.
 */
using UnityEngine;
using System.Collections;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
/// <summary>
/// Message with eight optional scalar fields, numbered 1 to 8. Only Name is length-delimited; the
/// rest are varints.
/// </summary>
[System.Serializable]
public class NovitiateInfo : PacketDistributed {
  public const int playerIDFieldNumber = 1;
  /// <summary>
  /// Each field pairs a has-flag with a backing value. Only the setter raises the flag, so an
  /// explicit 0 is still sent while a field never set is left out of both the size and the output.
  /// </summary>
  private bool hasPlayerID;
  private long playerID_;
  public const int nameFieldNumber = 2;
  private bool hasName;
  private string name_ = "";
  public const int capperFieldNumber = 3;
  private bool hasCapper;
  private int capper_;
  public const int timeFieldNumber = 4;
  private bool hasTime;
  private long time_;
  public const int levelFieldNumber = 5;
  private bool hasLevel;
  private int level_;
  public const int onlineFlagFieldNumber = 6;
  private bool hasOnlineFlag;
  private int onlineFlag_;
  public const int lastLoginTimeFieldNumber = 7;
  private bool hasLastLoginTime;
  private long lastLoginTime_;
  public const int statusFieldNumber = 8;
  private bool hasStatus;
  private int status_;
  
  /// <summary>
  /// -1 means the size has not been computed yet. After the first SerializedSize call it holds the
  /// cached total. No setter in this class resets it, so set every field before the first size or
  /// write call.
  /// </summary>
  private int memoizedSerializedSize = -1;
  
  public bool HasPlayerID {
    get { return hasPlayerID; }
  }
  public long PlayerID {
    get { return playerID_; }
    set { SetPlayerID(value); }
  }
  /// <summary>
  /// Setting a field also marks it present. No member of this class clears a has-flag once it is
  /// set.
  /// </summary>
  public void SetPlayerID(long value) {
    hasPlayerID = true;
    playerID_ = value;
  }

  public bool HasName {
    get { return hasName; }
  }
  public string Name {
    get { return name_; }
    set { SetName(value); }
  }
  public void SetName(string value) {
    hasName = true;
    name_ = value;
  }

  public bool HasCapper {
    get { return hasCapper; }
  }
  public int Capper {
    get { return capper_; }
    set { SetCapper(value); }
  }
  public void SetCapper(int value) {
    hasCapper = true;
    capper_ = value;
  }

  public bool HasTime {
    get { return hasTime; }
  }
  public long Time {
    get { return time_; }
    set { SetTime(value); }
  }
  public void SetTime(long value) {
    hasTime = true;
    time_ = value;
  }

  public bool HasLevel {
    get { return hasLevel; }
  }
  public int Level {
    get { return level_; }
    set { SetLevel(value); }
  }
  public void SetLevel(int value) {
    hasLevel = true;
    level_ = value;
  }

  public bool HasOnlineFlag {
    get { return hasOnlineFlag; }
  }
  public int OnlineFlag {
    get { return onlineFlag_; }
    set { SetOnlineFlag(value); }
  }
  public void SetOnlineFlag(int value) {
    hasOnlineFlag = true;
    onlineFlag_ = value;
  }

  public bool HasLastLoginTime {
    get { return hasLastLoginTime; }
  }
  public long LastLoginTime {
    get { return lastLoginTime_; }
    set { SetLastLoginTime(value); }
  }
  public void SetLastLoginTime(long value) {
    hasLastLoginTime = true;
    lastLoginTime_ = value;
  }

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


  /// <summary>
  /// Sums tag plus value bytes for each present field. Example: PlayerID = 1 gives 1 tag byte + 1
  /// varint byte = 2, and Name = "ab" gives 1 tag + 1 length + 2 bytes = 4, so the total is 6. The
  /// result must match what WriteTo emits, because an enclosing message uses it as the length
  /// prefix.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    // A cached value is returned without rechecking the fields, so later changes to the fields are
    // not reflected.
    if (size != -1) return size;

    size = 0;
    if (HasPlayerID) {
      size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
    }
    if (HasName) {
      size += pb::CodedOutputStream.ComputeStringSize(2, Name);
    }
    if (HasCapper) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, Capper);
    }
    if (HasTime) {
      size += pb::CodedOutputStream.ComputeInt64Size(4, Time);
    }
    if (HasLevel) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, Level);
    }
    if (HasOnlineFlag) {
      size += pb::CodedOutputStream.ComputeInt32Size(6, OnlineFlag);
    }
    if (HasLastLoginTime) {
      size += pb::CodedOutputStream.ComputeInt64Size(7, LastLoginTime);
    }
    if (HasStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(8, Status);
    }
    memoizedSerializedSize = size;
    return size;
  }
   public override void WriteTo(pb::CodedOutputStream output) {
    // Sizing first fills the cache before any bytes are written.
    int _sz_ex_ = SerializedSize();
    // The fields are written in the same order and under the same has-flag conditions that
    // SerializedSize counted them.
    if (HasPlayerID) {
      output.WriteInt64(1, PlayerID);
    }
    if (HasName) {
      output.WriteString(2, Name);
    }
    if (HasCapper) {
      output.WriteInt32(3, Capper);
    }
    if (HasTime) {
      output.WriteInt64(4, Time);
    }
    if (HasLevel) {
      output.WriteInt32(5, Level);
    }
    if (HasOnlineFlag) {
      output.WriteInt32(6, OnlineFlag);
    }
    if (HasLastLoginTime) {
      output.WriteInt64(7, LastLoginTime);
    }
    if (HasStatus) {
      output.WriteInt32(8, Status);
    }
  }
  /// <summary>
  /// _base must be a NovitiateInfo, or the cast throws. Fields are merged into that existing object
  /// and the same object is returned, so values already on it survive unless the stream carries the
  /// same field.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    NovitiateInfo packet = (NovitiateInfo)_base;
    while (true) {
      // A tag is (field number << 3) | wire type. For example, 8 is field 1 as a varint, and 18 is
      // field 2 as length-delimited (2 << 3 | 2).
      uint tag = input.ReadTag();
      switch (tag) {
        // ReadTag yields 0 at the end of input, which is the only exit from the loop.
        case 0: {
          return packet;
        }
        // An unknown field number, or a known number with a different wire type, falls here and is
        // skipped, so its data is dropped rather than kept.
        default: {
          input.SkipField(tag);
          break;
        }
        case 8: {
          // If a scalar field appears more than once, each setter call overwrites the value, so
          // the last occurrence wins.
          packet.PlayerID = input.ReadInt64();
          break;
        }
        case 18: {
          // 18 is field 2 with wire type 2. ReadString consumes the length prefix and then that
          // many bytes of UTF-8 text.
          packet.Name = input.ReadString();
          break;
        }
        case 24: {
          packet.Capper = input.ReadInt32();
          break;
        }
        case 32: {
          packet.Time = input.ReadInt64();
          break;
        }
        case 40: {
          packet.Level = input.ReadInt32();
          break;
        }
        case 48: {
          packet.OnlineFlag = input.ReadInt32();
          break;
        }
        case 56: {
          packet.LastLoginTime = input.ReadInt64();
          break;
        }
        case 64: {
          packet.Status = input.ReadInt32();
          break;
        }
      }
    }
  }
  
  /// <summary>
  /// The class has no nested messages or checked fields, so it always reports itself initialized.
  /// </summary>
  public override bool IsInitialized() {
    return true;
  }
}

/// <summary>
/// Message with an optional Guid and a repeated list of int ids.
/// </summary>
[System.Serializable]
public class ReciveReward : PacketDistributed {
    public const int guidFieldNumber = 1;
    private bool hasGuid;
    private long guid_;
    public const int reciveIdsFieldNumber = 2;
    /// <summary>
    /// The list is created with the object and is never null. Ids are added in arrival order, and
    /// duplicates are kept.
    /// </summary>
    private pbc::PopsicleList<int> reciveIds_ = new pbc::PopsicleList<int>();
    
    private int memoizedSerializedSize = -1;
    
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
    
    /// <summary>
    /// Callers get a read-only view, so AddReciveIds is the only way to grow the list.
    /// </summary>
    public scg::IList<int> reciveIdsList {
        get { return pbc::Lists.AsReadOnly(reciveIds_); }
    }
    public int reciveIdsCount {
        get { return reciveIds_.Count; }
    }
    /// <summary>
    /// index must be between 0 and reciveIdsCount - 1.
    /// </summary>
    public int GetReciveIds(int index) {
        return reciveIds_[index];
    }
    public void AddReciveIds(int value) {
        reciveIds_.Add(value);
    }
    
    
    
    /// <summary>
    /// The ids are counted without tags first, and then one tag byte is added per element, because
    /// each id is written separately under tag 16, which fits in a single byte. Example: Guid unset
    /// and ids [5, 300] give 1 + 2 varint bytes plus 2 tag bytes = 5.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasGuid) {
            size += pb::CodedOutputStream.ComputeInt64Size(1, Guid);
        }
        int dataSize = 0;
        foreach (int element in reciveIdsList) {
            // A negative id is encoded as a sign-extended 10-byte varint, so it costs far more
            // than a small positive one.
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * reciveIds_.Count;
        memoizedSerializedSize = size;
        return size;
    }

     public override void WriteTo(pb::CodedOutputStream output) {
        int _sz_ex_ = SerializedSize();
        if (HasGuid) {
            output.WriteInt64(1, Guid);
        }
        // Ids are written one by one in their list order, not packed into one length-delimited
        // block.
        if (reciveIds_.Count > 0) {
            foreach (int element in reciveIdsList) {
                output.WriteInt32(2, element);
            }
        }
    }
    
     public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        ReciveReward packet = (ReciveReward)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                    return packet;
                }
                default: {
                    input.SkipField(tag);
                    break;
                }
                case 8: {
                    packet.Guid = input.ReadInt64();
                    break;
                }
                // Only the one-id-per-tag form (16) is read. A packed field 2 would arrive as tag
                // 18, fall to the default branch and be skipped.
                case 16: {
                    packet.AddReciveIds(input.ReadInt32());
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
/// Two-field message: an int Type under field 1 and a long Guid under field 2.
/// </summary>
[System.Serializable]
public class Scene2SocialAddHorno : PacketDistributed {
  public const int typeFieldNumber = 1;
  private bool hasType;
  private int type_;
  public const int guidFieldNumber = 2;
  private bool hasGuid;
  private long guid_;
  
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


  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasType) {
      // Example: Type = 3 costs 2 bytes, while Type = -1 costs 11, because negative int32 values
      // are sign-extended to a 10-byte varint.
      size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
    }
    if (HasGuid) {
      size += pb::CodedOutputStream.ComputeInt64Size(2, Guid);
    }
    memoizedSerializedSize = size;
    return size;
  }
   public override void WriteTo(pb::CodedOutputStream output) {
    int _sz_ex_ = SerializedSize();
    if (HasType) {
      output.WriteInt32(1, Type);
    }
    if (HasGuid) {
      output.WriteInt64(2, Guid);
    }
  }
  /// <summary>
  /// Tag 8 is Type and tag 16 is Guid. Any other tag, including these field numbers with another
  /// wire type, is skipped.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    Scene2SocialAddHorno packet = (Scene2SocialAddHorno)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return packet;
        }
        default: {
          input.SkipField(tag);
          break;
        }
        case 8: {
          packet.Type = input.ReadInt32();
          break;
        }
        case 16: {
          packet.Guid = input.ReadInt64();
          break;
        }
      }
    }
  }
  
  /// <summary>
  /// The class has only scalar fields, so there is nothing to check.
  /// </summary>
  public override bool IsInitialized() {
    return true;
  }
}

/// <summary>
/// Message with no fields. Its encoded body is empty, so the packet's type alone carries the
/// meaning.
/// </summary>
[System.Serializable]
public class Scene2SocialGetNovitiateCache : PacketDistributed {
  
  private int memoizedSerializedSize = -1;
  
  
  /// <summary>
  /// The size is always 0, and it is cached like the others.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    memoizedSerializedSize = size;
    return size;
  }
   public override void WriteTo(pb::CodedOutputStream output) {
    int _sz_ex_ = SerializedSize();
  }
  /// <summary>
  /// Each incoming field is skipped until the end tag, so any payload a sender adds is discarded.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    Scene2SocialGetNovitiateCache packet = (Scene2SocialGetNovitiateCache)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return packet;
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
/// Another message with no fields, handled the same way as Scene2SocialGetNovitiateCache: size 0,
/// nothing written, all input skipped.
/// </summary>
[System.Serializable]
public class Scene2SocialNoviiateAddlevel : PacketDistributed {
  
  private int memoizedSerializedSize = -1;
  
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    memoizedSerializedSize = size;
    return size;
  }
   public override void WriteTo(pb::CodedOutputStream output) {
    int _sz_ex_ = SerializedSize();
  }
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    Scene2SocialNoviiateAddlevel packet = (Scene2SocialNoviiateAddlevel)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return packet;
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
/// Message with two int fields, Type under field 1 and Param under field 2, both written as
/// varints.
/// </summary>
[System.Serializable]
public class Scene2SocialUpdateAchive : PacketDistributed {
  public const int typeFieldNumber = 1;
  private bool hasType;
  private int type_;
  public const int paramFieldNumber = 2;
  private bool hasParam;
  private int param_;
  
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


  /// <summary>
  /// Example: Type = 1 and Param = 200 give (1 + 1) + (1 + 2) = 5 bytes, since 200 needs two varint
  /// bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasType) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
    }
    if (HasParam) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, Param);
    }
    memoizedSerializedSize = size;
    return size;
  }
   public override void WriteTo(pb::CodedOutputStream output) {
    int _sz_ex_ = SerializedSize();
    if (HasType) {
      output.WriteInt32(1, Type);
    }
    if (HasParam) {
      output.WriteInt32(2, Param);
    }
  }
  /// <summary>
  /// Reads into the given object. A Param sent twice keeps the later value.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    Scene2SocialUpdateAchive packet = (Scene2SocialUpdateAchive)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return packet;
        }
        default: {
          input.SkipField(tag);
          break;
        }
        case 8: {
          packet.Type = input.ReadInt32();
          break;
        }
        case 16: {
          packet.Param = input.ReadInt32();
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
/// Message with two int fields, Operate under field 1 and TemplateId under field 2.
/// </summary>
[System.Serializable]
public class Scene2SocialUpdateTitle : PacketDistributed {
  public const int operateFieldNumber = 1;
  private bool hasOperate;
  private int operate_;
  public const int templateIdFieldNumber = 2;
  private bool hasTemplateId;
  private int templateId_;

  private int memoizedSerializedSize = -1;
  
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
  
  public bool HasTemplateId {
    get { return hasTemplateId; }
  }
  public int TemplateId {
    get { return templateId_; }
    set { SetTemplateId(value); }
  }
  public void SetTemplateId(int value) {
    hasTemplateId = true;
    templateId_ = value;
  }
  
  
  /// <summary>
  /// An unset field adds nothing, so a message with neither field set serializes to 0 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasOperate) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Operate);
    }
    if (HasTemplateId) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, TemplateId);
    }
    memoizedSerializedSize = size;
    return size;
  }
   public override void WriteTo(pb::CodedOutputStream output) {
    int _sz_ex_ = SerializedSize();
    if (HasOperate) {
      output.WriteInt32(1, Operate);
    }
    if (HasTemplateId) {
      output.WriteInt32(2, TemplateId);
    }
  }
  /// <summary>
  /// Tag 8 is Operate and tag 16 is TemplateId. Everything else is skipped.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    Scene2SocialUpdateTitle packet = (Scene2SocialUpdateTitle)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return packet;
        }
        default: {
          input.SkipField(tag);
          break;
        }
        case 8: {
          packet.Operate = input.ReadInt32();
          break;
        }
        case 16: {
          packet.TemplateId = input.ReadInt32();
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
/// Message carrying a repeated list of nested Iteminfo records under field 1.
/// </summary>
[System.Serializable]
public class Social2SceneAddReward : PacketDistributed {
  public const int rewardsFieldNumber = 1;
  /// <summary>
  /// The list starts empty and is never null. An empty list makes the message 0 bytes.
  /// </summary>
  private pbc::PopsicleList<Iteminfo> rewards_ = new pbc::PopsicleList<Iteminfo>();
  
  private int memoizedSerializedSize = -1;

  public scg::IList<Iteminfo> rewardsList {
    get { return pbc::Lists.AsReadOnly(rewards_); }
  }
  public int rewardsCount {
    get { return rewards_.Count; }
  }
  public Iteminfo GetRewards(int index) {
    return rewards_[index];
  }
  public void AddRewards(Iteminfo value) {
    rewards_.Add(value);
  }

  /// <summary>
  /// Each element costs its tag, a varint length, and its own body. Example: element bodies of 5
  /// and 200 bytes give (1 + 1 + 5) + (1 + 2 + 200) = 210, because a length of 200 needs two varint
  /// bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    foreach (Iteminfo element in rewardsList) {
      // Calling the element's SerializedSize here also caches the element's size, which WriteTo
      // reuses for the length prefix.
      int psize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) psize) + psize;
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int _sz_ex_ = SerializedSize();
    foreach (Iteminfo element in rewardsList) {
      // This writes tag 10 (field 1, length-delimited), then the element's byte length, then its
      // body. The length must equal what element.WriteTo produces, or a reader will misalign.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
  }
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    Social2SceneAddReward packet = (Social2SceneAddReward)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
      case 0: {
        return packet;
      }
      default: {
        input.SkipField(tag);
        break;
      }
      // Tag 10 is field 1 with wire type 2. Each occurrence creates a fresh Iteminfo, fills it
      // from the length-prefixed bytes, and appends it, so merging into a non-empty packet adds to
      // the existing rewards.
      case 10: {
          Iteminfo element = new Iteminfo();
          input.ReadMessage(element);
          packet.AddRewards(element);
          break;
        }
      }
    }
  }

  /// <summary>
  /// The message is ready only if every reward element is. The first element that fails makes the
  /// whole message fail.
  /// </summary>
  public override bool IsInitialized() {
    foreach (Iteminfo element in rewardsList) {
      if (!element.IsInitialized()) return false;
    }
    return true;
  }

}
/// <summary>
/// Message with MasterID (field 1), Status (field 2), a repeated list of NovitiateCache records
/// (field 3) and Operate (field 4).
/// </summary>
[System.Serializable]
public class Social2SceneUpdateNovitiate : PacketDistributed {
  public const int masterIDFieldNumber = 1;
  private bool hasMasterID;
  private long masterID_;
  public const int statusFieldNumber = 2;
  private bool hasStatus;
  private int status_;
  public const int cachesFieldNumber = 3;
  /// <summary>
  /// The repeated field has no has-flag; an empty list simply writes nothing.
  /// </summary>
  private pbc::PopsicleList<NovitiateCache> caches_ = new pbc::PopsicleList<NovitiateCache>();
  public const int operateFieldNumber = 4;
  private bool hasOperate;
  private int operate_;
  
  private int memoizedSerializedSize = -1;
  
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
  
  public scg::IList<NovitiateCache> cachesList {
    get { return pbc::Lists.AsReadOnly(caches_); }
  }
  public int cachesCount {
    get { return caches_.Count; }
  }
  /// <summary>
  /// index must be between 0 and cachesCount - 1.
  /// </summary>
  public NovitiateCache GetCaches(int index) {
    return caches_[index];
  }
  public void AddCaches(NovitiateCache value) {
    caches_.Add(value);
  }
  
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


  /// <summary>
  /// Scalars are counted as tag plus varint. Each cache element adds 1 tag byte, the varint of its
  /// length, and its body, keeping the same field order as WriteTo.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasMasterID) {
      size += pb::CodedOutputStream.ComputeInt64Size(1, MasterID);
    }
    if (HasStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, Status);
    }
    foreach (NovitiateCache element in cachesList) {
      int psize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) psize) + psize;
    }
    if (HasOperate) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, Operate);
    }
    memoizedSerializedSize = size;
    return size;
  }
   public override void WriteTo(pb::CodedOutputStream output) {
    int _sz_ex_ = SerializedSize();
    if (HasMasterID) {
      output.WriteInt64(1, MasterID);
    }
    if (HasStatus) {
      output.WriteInt32(2, Status);
    }
    // The caches sit between Status and Operate on the wire, so field numbers stay ascending.
    foreach (NovitiateCache element in cachesList) {
      output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
    if (HasOperate) {
      output.WriteInt32(4, Operate);
    }
  }
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    Social2SceneUpdateNovitiate packet = (Social2SceneUpdateNovitiate)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return packet;
        }
        default: {
          input.SkipField(tag);
          break;
        }
        case 8: {
          packet.MasterID = input.ReadInt64();
          break;
        }
        case 16: {
          packet.Status = input.ReadInt32();
          break;
        }
        // Tag 26 is field 3 with wire type 2. A new NovitiateCache is read from the
        // length-delimited block and appended in arrival order.
        case 26: {
          NovitiateCache element = new NovitiateCache();
          input.ReadMessage(element);
          packet.AddCaches(element);
          break;
        }
        case 32: {
          packet.Operate = input.ReadInt32();
          break;
        }
      }
    }
  }
  
  /// <summary>
  /// The message is initialized only when each cache element reports itself initialized. The scalar
  /// fields are not checked.
  /// </summary>
  public override bool IsInitialized() {
    foreach (NovitiateCache element in cachesList) {
      if (!element.IsInitialized()) return false;
    }
    return true;
  }
}
}
namespace com.mile.common.message {
/// <summary>
/// Single-field message: an int OnlineId under field 1.
/// </summary>
[System.Serializable]
public class CGGetOnlineGiftMsg : PacketDistributed {
  public const int onlineIdFieldNumber = 1;
  private bool hasOnlineId;
  private int onlineId_;
  
  private int memoizedSerializedSize = -1;
  
  public bool HasOnlineId {
    get { return hasOnlineId; }
  }
  public int OnlineId {
    get { return onlineId_; }
    set { SetOnlineId(value); }
  }
  public void SetOnlineId(int value) {
    hasOnlineId = true;
    onlineId_ = value;
  }
  
  
  /// <summary>
  /// Example: OnlineId = 7 gives 2 bytes, and an unset OnlineId gives 0.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasOnlineId) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, OnlineId);
    }
    memoizedSerializedSize = size;
    return size;
  }
   public override void WriteTo(pb::CodedOutputStream output) {
    int _sz_ex_ = SerializedSize();
    if (HasOnlineId) {
      output.WriteInt32(1, OnlineId);
    }
  }
  /// <summary>
  /// Only tag 8 is stored. A second occurrence overwrites the first.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CGGetOnlineGiftMsg packet = (CGGetOnlineGiftMsg)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return packet;
        }
        default: {
          input.SkipField(tag);
          break;
        }
        case 8: {
          packet.OnlineId = input.ReadInt32();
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
/// Message with two int fields, OnlineId under field 1 and Result under field 2.
/// </summary>
[System.Serializable]
public class GCGetOnlineGiftResult : PacketDistributed {
  public const int onlineIdFieldNumber = 1;
  private bool hasOnlineId;
  private int onlineId_;
  public const int resultFieldNumber = 2;
  private bool hasResult;
  private int result_;

  private int memoizedSerializedSize = -1;
  
  public bool HasOnlineId {
    get { return hasOnlineId; }
  }
  public int OnlineId {
    get { return onlineId_; }
    set { SetOnlineId(value); }
  }
  public void SetOnlineId(int value) {
    hasOnlineId = true;
    onlineId_ = value;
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
  
  
  /// <summary>
  /// Only fields whose has-flag is set are counted. A Result set to 0 still adds 2 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasOnlineId) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, OnlineId);
    }
    if (HasResult) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
    }
    memoizedSerializedSize = size;
    return size;
  }
   public override void WriteTo(pb::CodedOutputStream output) {
    int _sz_ex_ = SerializedSize();
    if (HasOnlineId) {
      output.WriteInt32(1, OnlineId);
    }
    if (HasResult) {
      output.WriteInt32(2, Result);
    }
  }
  /// <summary>
  /// Tags 8 and 16 map to fields 1 and 2. The rest are skipped until the end tag 0.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCGetOnlineGiftResult packet = (GCGetOnlineGiftResult)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return packet;
        }
        default: {
          input.SkipField(tag);
          break;
        }
        case 8: {
          packet.OnlineId = input.ReadInt32();
          break;
        }
        case 16: {
          packet.Result = input.ReadInt32();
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
/// Message with a long GetTime (field 1), an int OpenLimit (field 2) and a repeated list of nested
/// OnlineRewardMsg records (field 3).
/// </summary>
[System.Serializable]
public class GCOnlineGiftInfo : PacketDistributed {
  public const int getTimeFieldNumber = 1;
  private bool hasGetTime;
  private long getTime_;
  public const int openLimitFieldNumber = 2;
  private bool hasOpenLimit;
  private int openLimit_;
  public const int onlineRewardFieldNumber = 3;
  /// <summary>
  /// The list starts empty and is never null. Records are appended as read or added, and duplicates
  /// are kept.
  /// </summary>
  private pbc::PopsicleList<OnlineRewardMsg> onlineReward_ = new pbc::PopsicleList<OnlineRewardMsg>();
  
  private int memoizedSerializedSize = -1;
  
  public bool HasGetTime {
    get { return hasGetTime; }
  }
  public long GetTime {
    get { return getTime_; }
    set { SetGetTime(value); }
  }
  public void SetGetTime(long value) {
    hasGetTime = true;
    getTime_ = value;
  }
  
  public bool HasOpenLimit {
    get { return hasOpenLimit; }
  }
  public int OpenLimit {
    get { return openLimit_; }
    set { SetOpenLimit(value); }
  }
  public void SetOpenLimit(int value) {
    hasOpenLimit = true;
    openLimit_ = value;
  }
  
  public scg::IList<OnlineRewardMsg> onlineRewardList {
    get { return pbc::Lists.AsReadOnly(onlineReward_); }
  }
  public int onlineRewardCount {
    get { return onlineReward_.Count; }
  }
  public OnlineRewardMsg GetOnlineReward(int index) {
    return onlineReward_[index];
  }
  public void AddOnlineReward(OnlineRewardMsg value) {
    onlineReward_.Add(value);
  }

  /// <summary>
  /// The long GetTime is counted as a 64-bit varint, and each reward adds its tag, length varint
  /// and body, as in the other list messages.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasGetTime) {
      size += pb::CodedOutputStream.ComputeInt64Size(1, GetTime);
    }
    if (HasOpenLimit) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, OpenLimit);
    }
    foreach (OnlineRewardMsg element in onlineRewardList) {
      int psize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) psize) + psize;
    }
    memoizedSerializedSize = size;
    return size;
  }
   /// <summary>
   /// The nested element's SerializedSize is read again for each length prefix. It returns the
   /// cached value when the outer size call has already computed it.
   /// </summary>
   public override void WriteTo(pb::CodedOutputStream output) {
    int _sz_ex_ = SerializedSize();
    if (HasGetTime) {
      output.WriteInt64(1, GetTime);
    }
    if (HasOpenLimit) {
      output.WriteInt32(2, OpenLimit);
    }
    foreach (OnlineRewardMsg element in onlineRewardList) {
      output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
  }
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCOnlineGiftInfo packet = (GCOnlineGiftInfo)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return packet;
        }
        default: {
          input.SkipField(tag);
          break;
        }
        case 8: {
          packet.GetTime = input.ReadInt64();
          break;
        }
        case 16: {
          packet.OpenLimit = input.ReadInt32();
          break;
        }
        // Tag 26 is field 3 with wire type 2. Each occurrence builds a new OnlineRewardMsg from
        // the length-prefixed bytes and appends it.
        case 26: {
            OnlineRewardMsg element = new OnlineRewardMsg();
          input.ReadMessage(element);
          packet.AddOnlineReward(element);
          break;
        }
      }
    }
  }

  /// <summary>
  /// The message is initialized only when each reward record reports itself initialized. GetTime
  /// and OpenLimit are not checked.
  /// </summary>
  public override bool IsInitialized() {
    foreach (OnlineRewardMsg element in onlineRewardList) {
      if (!element.IsInitialized()) return false;
    }
    return true;
  }
}
}
