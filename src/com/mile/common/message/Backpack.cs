/*
 * Protocol-buffer message classes built on PacketDistributed, in which each scalar or nested field
 * is kept as a value plus a has-flag that only its setter raises. SerializedSize adds up the
 * encoded bytes and caches the total. WriteTo emits the fields in ascending field-number order.
 * MergeFrom reads tag after tag into a given instance until the stream yields tag 0. BackpackInfo
 * nests EquipInfo and TreasureMapInfo as length-delimited submessages, and GCInitBackpackInfoList
 * carries a repeated BackpackInfo list encoded the same way. Because sizes are cached on first
 * use, set every field before a message is measured or written.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  /// <summary>
  /// Eleven fields: the scalars 1 to 6, 8, 10 and 11 are varints written only when their has-flag
  /// is set. Fields 7 and 9 are submessages that start out as fresh empty instances.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class BackpackInfo : PacketDistributed {
    /// <summary>
    /// The field-number constants match the numbers passed when sizing and writing. The tag
    /// MergeFrom matches is the number times 8 plus the wire type, so field 1 as a varint arrives
    /// as tag 8.
    /// </summary>
    public const int gidFieldNumber = 1;
    /// <summary>
    /// Raised only by SetGid, which the Gid setter also calls, and never cleared in this class, so
    /// once set the field stays in the encoding.
    /// </summary>
    private bool hasGid;
    private int gid_;

    public const int pidFieldNumber = 2;
    private bool hasPid;
    private long pid_;

    public const int bidFieldNumber = 3;
    private bool hasBid;
    private int bid_;

    public const int sidFieldNumber = 4;
    private bool hasSid;
    private int sid_;

    public const int numFieldNumber = 5;
    private bool hasNum;
    private int num_;

    public const int timeoutmsFieldNumber = 6;
    private bool hasTimeoutms;
    private long timeoutms_;

    public const int equipInfoFieldNumber = 7;
    private bool hasEquipInfo;
    /// <summary>
    /// Starts as a new empty EquipInfo, so EquipInfo does not read as null by default even while
    /// HasEquipInfo is false.
    /// </summary>
    private global::com.mile.common.message.EquipInfo equipInfo_ = new global::com.mile.common.message.EquipInfo();

    public const int isBindingFieldNumber = 8;
    private bool hasIsBinding;
    private int isBinding_;

    public const int treasureMapInfoFieldNumber = 9;
    private bool hasTreasureMapInfo;
    private global::com.mile.common.message.TreasureMapInfo treasureMapInfo_ = new global::com.mile.common.message.TreasureMapInfo();

    public const int upShelfLimitTimeFieldNumber = 10;
    private bool hasUpShelfLimitTime;
    private long upShelfLimitTime_;

    public const int sourceFieldNumber = 11;
    private bool hasSource;
    private int source_;
    /// <summary>
    /// -1 means not yet computed. SerializedSize stores its total here on the first call and
    /// returns it unchanged afterwards; no setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public bool HasGid {
      get { return hasGid; }
    }
    public int Gid {
      get { return gid_; }
      set { SetGid(value); }
    }
    /// <summary>
    /// Setters record presence as well as the value: setting 0 still marks the field present and
    /// writes it, whereas an unset field contributes no bytes.
    /// </summary>
    public void SetGid(int value) {
      hasGid = true;
      gid_ = value;
    }

    public bool HasPid {
      get { return hasPid; }
    }
    public long Pid {
      get { return pid_; }
      set { SetPid(value); }
    }
    public void SetPid(long value) {
      hasPid = true;
      pid_ = value;
    }

    public bool HasBid {
      get { return hasBid; }
    }
    public int Bid {
      get { return bid_; }
      set { SetBid(value); }
    }
    public void SetBid(int value) {
      hasBid = true;
      bid_ = value;
    }

    public bool HasSid {
      get { return hasSid; }
    }
    public int Sid {
      get { return sid_; }
      set { SetSid(value); }
    }
    public void SetSid(int value) {
      hasSid = true;
      sid_ = value;
    }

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

    public bool HasTimeoutms {
      get { return hasTimeoutms; }
    }
    /// <summary>
    /// Stored and encoded as a 64-bit varint through ComputeInt64Size and WriteInt64, like Pid and
    /// UpShelfLimitTime.
    /// </summary>
    public long Timeoutms {
      get { return timeoutms_; }
      set { SetTimeoutms(value); }
    }
    public void SetTimeoutms(long value) {
      hasTimeoutms = true;
      timeoutms_ = value;
    }

    public bool HasEquipInfo {
      get { return hasEquipInfo; }
    }
    public global::com.mile.common.message.EquipInfo EquipInfo {
      get { return equipInfo_; }
      set { SetEquipInfo(value); }
    }
    /// <summary>
    /// Replaces the submessage reference rather than merging into it; the caller's own instance is
    /// stored and serialized later.
    /// </summary>
    public void SetEquipInfo(global::com.mile.common.message.EquipInfo value) {
      hasEquipInfo = true;
      equipInfo_ = value;
    }

    public bool HasIsBinding {
      get { return hasIsBinding; }
    }
    public int IsBinding {
      get { return isBinding_; }
      set { SetIsBinding(value); }
    }
    public void SetIsBinding(int value) {
      hasIsBinding = true;
      isBinding_ = value;
    }

    public bool HasTreasureMapInfo {
      get { return hasTreasureMapInfo; }
    }
    public global::com.mile.common.message.TreasureMapInfo TreasureMapInfo {
      get { return treasureMapInfo_; }
      set { SetTreasureMapInfo(value); }
    }
    public void SetTreasureMapInfo(global::com.mile.common.message.TreasureMapInfo value) {
      hasTreasureMapInfo = true;
      treasureMapInfo_ = value;
    }

    public bool HasUpShelfLimitTime {
      get { return hasUpShelfLimitTime; }
    }
    public long UpShelfLimitTime {
      get { return upShelfLimitTime_; }
      set { SetUpShelfLimitTime(value); }
    }
    public void SetUpShelfLimitTime(long value) {
      hasUpShelfLimitTime = true;
      upShelfLimitTime_ = value;
    }

    public bool HasSource {
      get { return hasSource; }
    }
    public int Source {
      get { return source_; }
      set { SetSource(value); }
    }
    public void SetSource(int value) {
      hasSource = true;
      source_ = value;
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        // Any earlier result is reused, so field changes made after the first call are not
        // reflected in the returned size.
        if (size != -1) return size;

        size = 0;
        if (HasGid) {
          // ComputeInt32Size counts the one-byte tag plus the varint value: Gid = 300 gives 1 + 2
          // = 3 bytes, while a negative int32 takes 10 value bytes because it is sign-extended to
          // 64 bits.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Gid);
        }
        if (HasPid) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, Pid);
        }
        if (HasBid) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Bid);
        }
        if (HasSid) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Sid);
        }
        if (HasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, Num);
        }
        if (HasTimeoutms) {
          size += pb::CodedOutputStream.ComputeInt64Size(6, Timeoutms);
        }
        {
          // EquipInfo is counted whether or not HasEquipInfo is set. Its bytes are tag, then
          // length prefix, then body: a 20-byte body costs 1 + 1 + 20 = 22.
          int msgSize = EquipInfo.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(7) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        if (HasIsBinding) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, IsBinding);
        }
        {
          // Same layout for field 9; TreasureMapInfo is likewise included without checking
          // HasTreasureMapInfo.
          int msgSize = TreasureMapInfo.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(9) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        if (HasUpShelfLimitTime) {
          size += pb::CodedOutputStream.ComputeInt64Size(upShelfLimitTimeFieldNumber, UpShelfLimitTime);
        }
        if (HasSource) {
          size += pb::CodedOutputStream.ComputeInt32Size(sourceFieldNumber, Source);
        }
        // Cached so that WriteTo and any enclosing message that prefixes this one with its length
        // reuse the same number.
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Called first so the size cache is filled. The writes below must cover exactly the fields
      // SerializedSize counted, or a length prefix written by an enclosing message would not match
      // the bytes that follow.
      int size = SerializedSize();
      if (HasGid) {
        output.WriteInt32(1, Gid);
      }
      if (HasPid) {
        output.WriteInt64(2, Pid);
      }
      if (HasBid) {
        output.WriteInt32(3, Bid);
      }
      if (HasSid) {
        output.WriteInt32(4, Sid);
      }
      if (HasNum) {
        output.WriteInt32(5, Num);
      }
      if (HasTimeoutms) {
        output.WriteInt64(6, Timeoutms);
      }
      {
        // Written as tag 58 (7 × 8 + 2), then the body length, then the body. The length comes
        // from EquipInfo.SerializedSize, so it must match what EquipInfo.WriteTo emits.
        output.WriteTag(7, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) EquipInfo.SerializedSize());
        EquipInfo.WriteTo(output);
      }
      if (HasIsBinding) {
        output.WriteInt32(8, IsBinding);
      }
      {
        output.WriteTag(9, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) TreasureMapInfo.SerializedSize());
        TreasureMapInfo.WriteTo(output);
      }
      if (HasUpShelfLimitTime) {
        output.WriteInt64(upShelfLimitTimeFieldNumber, UpShelfLimitTime);
      }
      if (HasSource) {
        output.WriteInt32(sourceFieldNumber, Source);
      }
    }

    /// <summary>
    /// Reads into _base, which must be a BackpackInfo or the cast throws, and returns that same
    /// object. Scalars overwrite any value already present, so if a field occurs twice the last one
    /// wins.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      BackpackInfo target = (BackpackInfo)_base;
      while (true) {
        // ReadTag yields 0 once the input is used up, and that is the loop's only normal exit.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          // Unknown tags are skipped, including a known field number with an unexpected wire type,
          // such as tag 10 for field 1. Break leaves only the switch, so the loop goes on to the
          // next tag.
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            target.Gid = input.ReadInt32();
            continue;
          }
          case 16: {
            target.Pid = input.ReadInt64();
            continue;
          }
          case 24: {
            target.Bid = input.ReadInt32();
            continue;
          }
          case 32: {
            target.Sid = input.ReadInt32();
            continue;
          }
          case 40: {
            target.Num = input.ReadInt32();
            continue;
          }
          case 48: {
            target.Timeoutms = input.ReadInt64();
            continue;
          }
          // Tag 58 is field 7, length-delimited. A fresh EquipInfo is filled and then assigned, so
          // a second occurrence replaces the first instead of merging with it.
          case 58: {
			com.mile.common.message.EquipInfo subBuilder = new com.mile.common.message.EquipInfo();
            input.ReadMessage(subBuilder);
            target.EquipInfo = subBuilder;
            continue;
          }
          case 64: {
            target.IsBinding = input.ReadInt32();
            continue;
          }
          // Tag 74 is field 9 (9 × 8 + 2), handled like field 7 with a fresh TreasureMapInfo.
          case 74: {
			com.mile.common.message.TreasureMapInfo subBuilder = new com.mile.common.message.TreasureMapInfo();
            input.ReadMessage(subBuilder);
            target.TreasureMapInfo = subBuilder;
            continue;
          }
          // Tag 80 is field 10 as a varint read as int64; tag 88 below is field 11 read as int32.
          case 80: {
            target.UpShelfLimitTime = input.ReadInt64();
            continue;
          }
          case 88: {
            target.Source = input.ReadInt32();
            continue;
          }
        }
      }
    }

      /// <summary>
      /// Only submessages whose has-flag is set are checked. The scalar fields impose no
      /// requirement, so an instance with nothing set passes.
      /// </summary>
      public override bool IsInitialized() {
          if (HasEquipInfo) {
            if (!EquipInfo.IsInitialized()) return false;
          }
          if (HasTreasureMapInfo) {
            if (!TreasureMapInfo.IsInitialized()) return false;
          }
          return true;
      }
    }

    /// <summary>
    /// Has no fields: its size is 0, WriteTo emits no bytes and MergeFrom skips every field until
    /// tag 0.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class CGArrangeBackpack : PacketDistributed {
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

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGArrangeBackpack target = (CGArrangeBackpack)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          } default: {
            input.SkipField(tag);
            continue;
          }
        }
      }
    }

		public override bool IsInitialized() { return true; }
	}

  /// <summary>
  /// Two int32 varints, Sid (1) and Num (2). IsInitialized returns true because neither field is
  /// checked.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGComposeItem : PacketDistributed {
    public const int sidFieldNumber = 1;
    private bool hasSid;
    private int sid_;

    public const int numFieldNumber = 2;
    private bool hasNum;
    private int num_;
    private int memoizedSerializedSize = -1;

    public bool HasSid {
      get { return hasSid; }
    }
    public int Sid {
      get { return sid_; }
      set { SetSid(value); }
    }
    public void SetSid(int value) {
      hasSid = true;
      sid_ = value;
    }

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

    /// <summary>
    /// With neither field set the total is 0 and WriteTo emits nothing; Sid = 5 and Num = 1 give 2
    /// + 2 = 4 bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasSid) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Sid);
        }
        if (HasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Num);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSid) {
        output.WriteInt32(1, Sid);
      }
      if (HasNum) {
        output.WriteInt32(2, Num);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGComposeItem target = (CGComposeItem)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 8 is field 1 as a varint and tag 16 is field 2.
          case 8: {
            target.Sid = input.ReadInt32();
            continue;
          }
          case 16: {
            target.Num = input.ReadInt32();
            continue;
          }
        }
      }
    }
	public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// One int32 varint field, Id (1); an instance with Id unset encodes to zero bytes.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGItemExchange : PacketDistributed {
    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
    private int memoizedSerializedSize = -1;

    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGItemExchange target = (CGItemExchange)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            target.Id = input.ReadInt32();
            continue;
          }
        }
      }
    }
	public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// A single int32 varint field, Num (1), encoded like CGItemExchange.Id.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGOpenNewBackpack : PacketDistributed {
    public const int numFieldNumber = 1;
    private bool hasNum;
    private int num_;
    private int memoizedSerializedSize = -1;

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

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Num);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasNum) {
        output.WriteInt32(1, Num);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGOpenNewBackpack target = (CGOpenNewBackpack)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            target.Num = input.ReadInt32();
            continue;
          }
        }
      }
    }
	public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// Gid (1, int32), Pid (2, int64) and Num (3, int32). Pid goes through ComputeInt64Size and
  /// WriteInt64, so it can take up to 10 value bytes.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGSellItem : PacketDistributed {
    public const int gidFieldNumber = 1;
    private bool hasGid;
    private int gid_;

    public const int pidFieldNumber = 2;
    private bool hasPid;
    private long pid_;

    public const int numFieldNumber = 3;
    private bool hasNum;
    private int num_;
    private int memoizedSerializedSize = -1;

    public bool HasGid {
      get { return hasGid; }
    }
    public int Gid {
      get { return gid_; }
      set { SetGid(value); }
    }
    public void SetGid(int value) {
      hasGid = true;
      gid_ = value;
    }

    public bool HasPid {
      get { return hasPid; }
    }
    public long Pid {
      get { return pid_; }
      set { SetPid(value); }
    }
    public void SetPid(long value) {
      hasPid = true;
      pid_ = value;
    }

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

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasGid) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Gid);
        }
        if (HasPid) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, Pid);
        }
        if (HasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Num);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGid) {
        output.WriteInt32(1, Gid);
      }
      if (HasPid) {
        output.WriteInt64(2, Pid);
      }
      if (HasNum) {
        output.WriteInt32(3, Num);
      }
    }

    /// <summary>
    /// Tag 16 carries Pid and is read with ReadInt64 to match the 64-bit encoding used by WriteTo.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGSellItem target = (CGSellItem)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            target.Gid = input.ReadInt32();
            continue;
          }
          case 16: {
            target.Pid = input.ReadInt64();
            continue;
          }
          case 24: {
            target.Num = input.ReadInt32();
            continue;
          }
        }
      }
    }
	public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// Same three fields and encoding as CGSellItem: Gid, Pid and Num under numbers 1, 2 and 3.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGUseItem : PacketDistributed {
    public const int gidFieldNumber = 1;
    private bool hasGid;
    private int gid_;

    public const int pidFieldNumber = 2;
    private bool hasPid;
    private long pid_;

    public const int numFieldNumber = 3;
    private bool hasNum;
    private int num_;
    private int memoizedSerializedSize = -1;

    public bool HasGid {
      get { return hasGid; }
    }
    public int Gid {
      get { return gid_; }
      set { SetGid(value); }
    }
    public void SetGid(int value) {
      hasGid = true;
      gid_ = value;
    }

    public bool HasPid {
      get { return hasPid; }
    }
    public long Pid {
      get { return pid_; }
      set { SetPid(value); }
    }
    public void SetPid(long value) {
      hasPid = true;
      pid_ = value;
    }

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

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasGid) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Gid);
        }
        if (HasPid) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, Pid);
        }
        if (HasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Num);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGid) {
        output.WriteInt32(1, Gid);
      }
      if (HasPid) {
        output.WriteInt64(2, Pid);
      }
      if (HasNum) {
        output.WriteInt32(3, Num);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGUseItem target = (CGUseItem)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            target.Gid = input.ReadInt32();
            continue;
          }
          case 16: {
            target.Pid = input.ReadInt64();
            continue;
          }
          case 24: {
            target.Num = input.ReadInt32();
            continue;
          }
        }
      }
    }
	public override bool IsInitialized() { return true; }

  }

  /// <summary>
  /// Channel (1, int32), TargetId (2, int64) and Content (3, length-delimited string), each
  /// optional.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGUseTrumpetMsg : PacketDistributed {
    public const int channelFieldNumber = 1;
    private bool hasChannel;
    private int channel_;

    public const int targetIdFieldNumber = 2;
    private bool hasTargetId;
    private long targetId_;

    public const int contentFieldNumber = 3;
    private bool hasContent;
    private string content_ = "";
    private int memoizedSerializedSize = -1;

    public bool HasChannel {
      get { return hasChannel; }
    }
    public int Channel {
      get { return channel_; }
      set { SetChannel(value); }
    }
    public void SetChannel(int value) {
      hasChannel = true;
      channel_ = value;
    }

    public bool HasTargetId {
      get { return hasTargetId; }
    }
    public long TargetId {
      get { return targetId_; }
      set { SetTargetId(value); }
    }
    public void SetTargetId(long value) {
      hasTargetId = true;
      targetId_ = value;
    }

    public bool HasContent {
      get { return hasContent; }
    }
    public string Content {
      get { return content_; }
      set { SetContent(value); }
    }
    /// <summary>
    /// Stores the string as given and marks it present.
    /// </summary>
    public void SetContent(string value) {
      hasContent = true;
      content_ = value;
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasChannel) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Channel);
        }
        if (HasTargetId) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, TargetId);
        }
        if (HasContent) {
          // ComputeStringSize counts the tag, the length prefix and the UTF-8 bytes: "hi" gives 1
          // + 1 + 2 = 4.
          size += pb::CodedOutputStream.ComputeStringSize(3, Content);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasChannel) {
        output.WriteInt32(1, Channel);
      }
      if (HasTargetId) {
        output.WriteInt64(2, TargetId);
      }
      if (HasContent) {
        output.WriteString(3, Content);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGUseTrumpetMsg target = (CGUseTrumpetMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            target.Channel = input.ReadInt32();
            continue;
          }
          case 16: {
            target.TargetId = input.ReadInt64();
            continue;
          }
          // Tag 26 is field 3 with wire type 2 (length-delimited); ReadString decodes the UTF-8
          // bytes.
          case 26: {
            target.Content = input.ReadString();
            continue;
          }
        }
      }
    }
	public override bool IsInitialized() { return true; }

  }

  /// <summary>
  /// Field numbers are 6 and 7 rather than 1 and 2, so MergeFrom matches tags 48 and 56. WriteTo
  /// must keep using 6 and 7 for a reader to recognize the fields.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CooldownInfo : PacketDistributed {
    public const int cooldownFieldNumber = 6;
    private bool hasCooldown;
    private long cooldown_;

    public const int cooldownGroupFieldNumber = 7;
    private bool hasCooldownGroup;
    private int cooldownGroup_;
    private int memoizedSerializedSize = -1;

    public bool HasCooldown {
      get { return hasCooldown; }
    }
    public long Cooldown {
      get { return cooldown_; }
      set { SetCooldown(value); }
    }
    public void SetCooldown(long value) {
      hasCooldown = true;
      cooldown_ = value;
    }

    public bool HasCooldownGroup {
      get { return hasCooldownGroup; }
    }
    public int CooldownGroup {
      get { return cooldownGroup_; }
      set { SetCooldownGroup(value); }
    }
    public void SetCooldownGroup(int value) {
      hasCooldownGroup = true;
      cooldownGroup_ = value;
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasCooldown) {
          size += pb::CodedOutputStream.ComputeInt64Size(6, Cooldown);
        }
        if (HasCooldownGroup) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, CooldownGroup);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasCooldown) {
        output.WriteInt64(6, Cooldown);
      }
      if (HasCooldownGroup) {
        output.WriteInt32(7, CooldownGroup);
      }
    }

    /// <summary>
    /// Tag 48 is field 6 read as int64 and tag 56 is field 7 read as int32; any other tag is
    /// skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CooldownInfo target = (CooldownInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 48: {
            target.Cooldown = input.ReadInt64();
            continue;
          }
          case 56: {
            target.CooldownGroup = input.ReadInt32();
            continue;
          }
        }
      }
    }
	public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// Three optional int32 varints: Bid (1), Sid (2) and Result (3).
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCAddItemResult : PacketDistributed {
    public const int bidFieldNumber = 1;
    private bool hasBid;
    private int bid_;

    public const int sidFieldNumber = 2;
    private bool hasSid;
    private int sid_;

    public const int resultFieldNumber = 3;
    private bool hasResult;
    private int result_;
    private int memoizedSerializedSize = -1;

    public bool HasBid {
      get { return hasBid; }
    }
    public int Bid {
      get { return bid_; }
      set { SetBid(value); }
    }
    public void SetBid(int value) {
      hasBid = true;
      bid_ = value;
    }

    public bool HasSid {
      get { return hasSid; }
    }
    public int Sid {
      get { return sid_; }
      set { SetSid(value); }
    }
    public void SetSid(int value) {
      hasSid = true;
      sid_ = value;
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

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasBid) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Bid);
        }
        if (HasSid) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Sid);
        }
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasBid) {
        output.WriteInt32(1, Bid);
      }
      if (HasSid) {
        output.WriteInt32(2, Sid);
      }
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
    }

      /// <summary>
      /// Tags 8, 16 and 24 map to fields 1 to 3; anything else is skipped, and the loop ends at tag
      /// 0.
      /// </summary>
      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        GCAddItemResult target = (GCAddItemResult)_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return target;
            }
            default: {
              input.SkipField(tag);
              break;
            }
            case 8: {
              target.Bid = input.ReadInt32();
              continue;
            }
            case 16: {
              target.Sid = input.ReadInt32();
              continue;
            }
            case 24: {
              target.Result = input.ReadInt32();
              continue;
            }
          }
        }
      }
        public override bool IsInitialized() { return true; }
      }

      /// <summary>
      /// Carries Num (1) and a repeated BackpackInfo list (2). Num is stored on its own, and
      /// nothing here ties it to backpackInfoCount.
      /// </summary>
      [global::System.SerializableAttribute()]
      public class GCInitBackpackInfoList : PacketDistributed {
        public const int numFieldNumber = 1;
        private bool hasNum;
        private int num_;

        public const int backpackInfoFieldNumber = 2;
        /// <summary>
        /// Backing list. Callers read it through the read-only backpackInfoList view and change it
        /// only through AddBackpackInfo.
        /// </summary>
        private pbc::PopsicleList<global::com.mile.common.message.BackpackInfo> backpackInfo_ = new pbc::PopsicleList<global::com.mile.common.message.BackpackInfo>();
        private int memoizedSerializedSize = -1;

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

    public scg::IList<global::com.mile.common.message.BackpackInfo> backpackInfoList {
      // Lists.AsReadOnly wraps the backing list, so callers can read through this view but cannot
      // add or remove.
      get { return pbc::Lists.AsReadOnly(backpackInfo_); }
    }
    public int backpackInfoCount {
      get { return backpackInfo_.Count; }
    }
    /// <summary>
    /// The index must lie between 0 and backpackInfoCount - 1.
    /// </summary>
    public global::com.mile.common.message.BackpackInfo GetBackpackInfo(int index) {
      return backpackInfo_[index];
    }
    /// <summary>
    /// Appends, so duplicates are kept and written as separate elements. Add all elements before
    /// SerializedSize or WriteTo is first called, because the cached total is not recomputed.
    /// </summary>
    public void AddBackpackInfo(global::com.mile.common.message.BackpackInfo value) {
      backpackInfo_.Add(value);
    }

    /// <summary>
    /// An empty list with Num unset gives 0. Each element's own cached size feeds into this total.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Num);
        }
        // Each element costs a tag (1 byte for field 2), a length prefix and its body: two 22-byte
        // elements add 2 × (1 + 1 + 22) = 48.
        foreach (global::com.mile.common.message.BackpackInfo element in backpackInfoList) {
          int msgSize = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize)+ msgSize;
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasNum) {
        output.WriteInt32(1, Num);
      }
      // Each element is written as its own tag-18 record, in list order, with that element's
      // SerializedSize as the length prefix.
      foreach (global::com.mile.common.message.BackpackInfo element in backpackInfoList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCInitBackpackInfoList target = (GCInitBackpackInfoList)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            target.Num = input.ReadInt32();
            continue;
          }
          // Each tag-18 record decodes into a new BackpackInfo that is appended, so merging into a
          // non-empty instance adds to the existing elements rather than replacing them.
          case 18: {
			com.mile.common.message.BackpackInfo subBuilder = new com.mile.common.message.BackpackInfo();
            input.ReadMessage(subBuilder);
            target.AddBackpackInfo(subBuilder);
            continue;
          }
        }
      }
    }

      /// <summary>
      /// Valid only if every element is valid; an empty list passes, and Num is not checked.
      /// </summary>
      public override bool IsInitialized() {
          foreach (global::com.mile.common.message.BackpackInfo element in backpackInfoList) {
            if (!element.IsInitialized()) return false;
          }
          return true;
      }
}

  #endregion
}

#endregion Designer generated code
