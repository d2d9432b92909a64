/*
 * Defines protocol buffer style messages on top of PacketDistributed, each one pairing field
 * storage with three overrides that must stay in step. SerializedSize adds up the encoded byte
 * count and caches it. WriteTo calls it first, so that every nested message has cached its own
 * size before its length prefix is written. MergeFrom reads tags until it gets tag 0, sends known
 * tags to setters or Add methods, and skips all others. Scalar fields carry a has-flag that
 * decides whether they are encoded at all; repeated fields live in PopsicleList and are exposed
 * read-only.
 */
using System.Collections.Generic;
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using com.mile.common.message;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  /// <summary>
  /// Holds only a repeated AutoMedicineInfo list under field 1, so an empty list encodes to zero
  /// bytes and parses back from an empty stream.
  /// </summary>
  [global::System.Serializable]
  public class CGSetAutoMedicineMsg : PacketDistributed {

    public const int autoMediInfoFieldNumber = 1;
    /// <summary>
    /// Backing list for field 1. Readers go through autoMediInfoList, which wraps it read-only, and
    /// growth happens only through AddAutoMediInfo.
    /// </summary>
    private PopsicleList<AutoMedicineInfo> autoMediInfo_ = new PopsicleList<AutoMedicineInfo>();
    public IList<AutoMedicineInfo> autoMediInfoList {
      get { return Lists.AsReadOnly(autoMediInfo_); }
    }
    public int autoMediInfoCount {
      get { return autoMediInfo_.Count; }
    }
    public AutoMedicineInfo GetAutoMediInfo(int index) {
      // Zero-based index into the order in which entries were added or parsed.
      return autoMediInfo_[index];
    }
    public void AddAutoMediInfo(AutoMedicineInfo value) {
      // Appends to the end, so insertion order is also wire order. It does not reset
      // memoizedSerializedSize, so all adds must come before the first SerializedSize or WriteTo
      // call.
      autoMediInfo_.Add(value);
    }

    /// <summary>
    /// The value -1 marks "not computed yet", since any real size is 0 or more; nothing in this
    /// class sets it back once a size is stored.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (AutoMedicineInfo element in autoMediInfoList) {
        int msgSize = element.SerializedSize();
        // Each entry costs a tag, a varint length and the body. An AutoMedicineInfo of 4 bytes
        // adds 1 + 1 + 4 = 6; a body of 200 bytes needs a 2-byte length, giving 1 + 2 + 200 = 203.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // The result is discarded, but the call walks every element's SerializedSize and caches it,
      // so the length prefix below reuses cached child sizes instead of recomputing them.
      int _ = SerializedSize();
      foreach (AutoMedicineInfo element in autoMediInfoList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        // The length must equal the bytes that element.WriteTo emits next, or a reader would
        // misalign on the following tag.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			// Fills the passed-in object rather than this one, and returns that same object; a
			// _base of any other type throws InvalidCastException at the cast.
			com.mile.common.message.CGSetAutoMedicineMsg builder = (com.mile.common.message.CGSetAutoMedicineMsg)_base;
      while (true) {
        // A tag of 0 marks the end of input, which is the only way out of the loop.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return builder;
          }
          default: {
            // Unknown tags are consumed and dropped, so a message that is parsed and then
            // rewritten loses those fields.
            input.SkipField(tag);
            break;
          }
          // Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited): (1 <<
          // 3) | 2 = 10.
          case 10: {
            // A fresh instance for each entry keeps entries independent; a repeated tag 10 appends
            // another entry and never replaces an earlier one.
            AutoMedicineInfo subBuilder = new AutoMedicineInfo();
            input.ReadMessage(subBuilder);
            builder.AddAutoMediInfo(subBuilder);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Valid only when every nested entry is valid. An empty list passes.
      foreach (AutoMedicineInfo element in this.autoMediInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
} 
namespace com.mile.common.message {
  /// <summary>
  /// Same shape as CGSetAutoMedicineMsg, but the repeated field 1 holds SkillStateInfo entries.
  /// </summary>
  [global::System.Serializable]
  public class CGSetUseSkillMsg : PacketDistributed {
    public const int skillInfoFieldNumber = 1;
    private PopsicleList<SkillStateInfo> skillInfo_ = new PopsicleList<SkillStateInfo>();
    public IList<SkillStateInfo> skillInfoList {
      get { return Lists.AsReadOnly(skillInfo_); }
    }
    public int skillInfoCount {
      get { return skillInfo_.Count; }
    }
    /// <summary>
    /// Zero-based, in insertion or parse order.
    /// </summary>
    public SkillStateInfo GetSkillInfo(int index) {
      return skillInfo_[index];
    }
    public void AddSkillInfo(SkillStateInfo value) {
      // Must precede the first size computation, because the cached size is not cleared here.
      skillInfo_.Add(value);
    }

    /// <summary>
    /// Starts at -1 (unset); once stored, later AddSkillInfo calls leave the cached value
    /// unchanged.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (SkillStateInfo element in skillInfoList) {
        int msgSize = element.SerializedSize();
        // Example: a SkillStateInfo with SkillSid 1 and State 2 sizes to 4 bytes (2 + 2), so its
        // entry adds 1 tag byte + 1 length byte + 4 = 6.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Primes the cached sizes of this message and each child before any bytes are written.
      int _ = SerializedSize();
      foreach (SkillStateInfo element in skillInfoList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        // Reuses the child size already cached by the call above.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			// The cast requires _base to be a CGSetUseSkillMsg; the same instance is returned once
			// the input is exhausted.
			com.mile.common.message.CGSetUseSkillMsg builder = (com.mile.common.message.CGSetUseSkillMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return builder;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 10 = field 1, length-delimited. Every occurrence appends one parsed
          // SkillStateInfo.
          case 10: {
            SkillStateInfo subBuilder = new SkillStateInfo();
            input.ReadMessage(subBuilder);
            builder.AddSkillInfo(subBuilder);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Since SkillStateInfo.IsInitialized always returns true, this loop only fails if that
      // changes.
      foreach (SkillStateInfo element in this.skillInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
} 
namespace com.mile.common.message {
  /// <summary>
  /// Pairs an optional int Type (field 1) with a repeated int field 2. The repeated ints are
  /// encoded one tag per value, not packed.
  /// </summary>
  [global::System.Serializable]
  public class CGUpdateHangupInfoMsg : PacketDistributed {

    public const int typeFieldNumber = 1;
    /// <summary>
    /// Tracks whether Type was ever set; it has no way back to false, and it alone decides whether
    /// field 1 is written.
    /// </summary>
    private bool hasType;
    private int type_;
    public const int paramFieldNumber = 2;
    private PopsicleList<int> param_ = new PopsicleList<int>();
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      // Setting 0 still marks the field present, so it is encoded (2 bytes) instead of being
      // omitted.
      hasType = true;
      type_ = value;
    }
    public IList<int> paramList {
      get { return Lists.AsReadOnly(param_); }
    }
    public int paramCount {
      get { return param_.Count; }
    }
    public int GetParam(int index) {
      return param_[index];
    }
    /// <summary>
    /// Adds one value to field 2; duplicates are kept and written separately.
    /// </summary>
    public void AddParam(int value) {
      param_.Add(value);
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasType) {
        // Example: Type 300 takes 1 tag byte plus a 2-byte varint, 3 bytes in all. A negative Type
        // takes 1 + 10 = 11 bytes, because int32 negatives are sign-extended to 64 bits.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      {
        int dataSize = 0;
        foreach (int element in paramList) {
          // Sums the value bytes only. For [5, 300], 1 + 2 = 3.
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Adds one tag byte per value, since field 2's tag fits in one byte. For [5, 300] this
        // gives 3 + 2 = 5 bytes for the field.
        size += 1 * param_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      // An empty list writes nothing; otherwise each value gets its own tag, which is the layout
      // the size code above counts.
      if (param_.Count > 0) {
        foreach (int element in paramList) {
          output.WriteInt32(2, element);
        }
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			// Fills the passed-in instance; repeated field 2 values are appended after any already
			// present.
			com.mile.common.message.CGUpdateHangupInfoMsg builder = (com.mile.common.message.CGUpdateHangupInfoMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return builder;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // Tag 8 = field 1, varint. If the tag repeats, the last value read wins.
            builder.Type = input.ReadInt32();
            break;
          }
          case 16: {
            // Tag 16 = field 2, varint. Only this unpacked form is matched here; any other tag for
            // field 2 falls to the default branch.
            builder.AddParam(input.ReadInt32());
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Always true, since there are no nested messages to check.
      return true;
    }
  }
} 
namespace com.mile.common.message {
  /// <summary>
  /// Combines three optional ints (fields 1 to 3), two repeated int lists (fields 5 and 6) and two
  /// repeated nested lists (field 4 AutoMedicineInfo, field 7 SkillStateInfo). SerializedSize,
  /// WriteTo and MergeFrom must all agree on these numbers.
  /// </summary>
  [global::System.Serializable]
  public class GCHangupInfo : PacketDistributed {

    public const int skillStateFieldNumber = 1;
    private bool hasSkillState;
    private int skillState_;
    public const int stateFieldNumber = 2;
    private bool hasState;
    private int state_;
    public const int rangeFieldNumber = 3;
    private bool hasRange;
    private int range_;
    public const int autoMediInfoFieldNumber = 4;
    /// <summary>
    /// Field 4 entries are encoded as length-delimited AutoMedicineInfo bodies.
    /// </summary>
    private PopsicleList<AutoMedicineInfo> autoMediInfo_ = new PopsicleList<AutoMedicineInfo>();
    public const int pickUpFieldNumber = 5;
    /// <summary>
    /// Field 5 and field 6 below are plain int lists, written one tag per value.
    /// </summary>
    private PopsicleList<int> pickUp_ = new PopsicleList<int>();
    public const int fightSetsFieldNumber = 6;
    private PopsicleList<int> fightSets_ = new PopsicleList<int>();
    public const int skillInfoFieldNumber = 7;
    /// <summary>
    /// Field 7 entries are encoded as length-delimited SkillStateInfo bodies.
    /// </summary>
    private PopsicleList<SkillStateInfo> skillInfo_ = new PopsicleList<SkillStateInfo>();
    public bool HasSkillState {
      get { return hasSkillState; }
    }
    public int SkillState {
      get { return skillState_; }
      set { SetSkillState(value); }
    }
    public void SetSkillState(int value) {
      // Marks field 1 present, even for a value of 0.
      hasSkillState = true;
      skillState_ = value;
    }

    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
      set { SetState(value); }
    }
    public void SetState(int value) {
      hasState = true;
      state_ = value;
    }

    public bool HasRange {
      get { return hasRange; }
    }
    public int Range {
      get { return range_; }
      set { SetRange(value); }
    }
    public void SetRange(int value) {
      hasRange = true;
      range_ = value;
    }

    public IList<AutoMedicineInfo> autoMediInfoList {
      get { return Lists.AsReadOnly(autoMediInfo_); }
    }
    public int autoMediInfoCount {
      get { return autoMediInfo_.Count; }
    }
    public AutoMedicineInfo GetAutoMediInfo(int index) {
      return autoMediInfo_[index];
    }
    public void AddAutoMediInfo(AutoMedicineInfo value) {
      // Appends in order and does not clear the cached size.
      autoMediInfo_.Add(value);
    }

    public IList<int> pickUpList {
      get { return Lists.AsReadOnly(pickUp_); }
    }
    public int pickUpCount {
      get { return pickUp_.Count; }
    }
    public int GetPickUp(int index) {
      return pickUp_[index];
    }
    public void AddPickUp(int value) {
      pickUp_.Add(value);
    }

    public IList<int> fightSetsList {
      get { return Lists.AsReadOnly(fightSets_); }
    }
    public int fightSetsCount {
      get { return fightSets_.Count; }
    }
    public int GetFightSets(int index) {
      return fightSets_[index];
    }
    public void AddFightSets(int value) {
      fightSets_.Add(value);
    }

    public IList<SkillStateInfo> skillInfoList {
      get { return Lists.AsReadOnly(skillInfo_); }
    }
    public int skillInfoCount {
      get { return skillInfo_.Count; }
    }
    public SkillStateInfo GetSkillInfo(int index) {
      return skillInfo_[index];
    }
    public void AddSkillInfo(SkillStateInfo value) {
      skillInfo_.Add(value);
    }

    /// <summary>
    /// Shared by all seven fields, so every setter and Add call has to happen before the first
    /// sizing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Fields are counted in ascending number order, which is the same order WriteTo emits them.
      if (HasSkillState) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, SkillState);
      }
      if (HasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, State);
      }
      if (HasRange) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Range);
      }
      foreach (AutoMedicineInfo element in autoMediInfoList) {
        int msgSize = element.SerializedSize();
        // Tag 4 fits in one byte. A 10-byte AutoMedicineInfo adds 1 + 1 + 10 = 12.
        size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      {
        int dataSize = 0;
        foreach (int element in pickUpList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per value: pickUp [1, 2, 3] counts 3 value bytes + 3 tag bytes = 6.
        size += 1 * pickUp_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in fightSetsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Same rule for field 6: one tag byte per value plus the varint bytes of each value.
        size += 1 * fightSets_.Count;
      }
      foreach (SkillStateInfo element in skillInfoList) {
        int msgSize = element.SerializedSize();
        // A SkillStateInfo with only SkillSid 7 sizes to 2 bytes, so its entry adds 1 + 1 + 2 = 4.
        size += pb::CodedOutputStream.ComputeTagSize(7) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Caches sizes down through both nested lists before their length prefixes are written.
      int _ = SerializedSize();
      if (HasSkillState) {
        output.WriteInt32(1, SkillState);
      }
      if (HasState) {
        output.WriteInt32(2, State);
      }
      if (HasRange) {
        output.WriteInt32(3, Range);
      }
      foreach (AutoMedicineInfo element in autoMediInfoList) {
        output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      // Each value is written with tag 5 and each fightSets value with tag 6, matching the
      // per-value tag byte counted in SerializedSize.
      if (pickUp_.Count > 0) {
        foreach (int element in pickUpList) {
          output.WriteInt32(5, element);
        }
      }
      if (fightSets_.Count > 0) {
        foreach (int element in fightSetsList) {
          output.WriteInt32(6, element);
        }
      }
      foreach (SkillStateInfo element in skillInfoList) {
        output.WriteTag(7, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			// Fills the passed-in instance: scalars are overwritten by the last occurrence, and
			// lists grow by appending.
			com.mile.common.message.GCHangupInfo builder = (com.mile.common.message.GCHangupInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return builder;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          // Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint).
          case 8: {
            builder.SkillState = input.ReadInt32();
            break;
          }
          case 16: {
            builder.State = input.ReadInt32();
            break;
          }
          case 24: {
            builder.Range = input.ReadInt32();
            break;
          }
          // Tag 34 = (4 << 3) | 2, a length-delimited AutoMedicineInfo.
          case 34: {
            AutoMedicineInfo subBuilder = new AutoMedicineInfo();
            input.ReadMessage(subBuilder);
            builder.AddAutoMediInfo(subBuilder);
            break;
          }
          // Tag 40 = field 5 varint, and tag 48 below = field 6 varint. Each occurrence adds one
          // int.
          case 40: {
            builder.AddPickUp(input.ReadInt32());
            break;
          }
          case 48: {
            builder.AddFightSets(input.ReadInt32());
            break;
          }
          // Tag 58 = (7 << 3) | 2, a length-delimited SkillStateInfo. Each occurrence adds a new
          // entry.
          case 58: {
            SkillStateInfo subBuilder = new SkillStateInfo();
            input.ReadMessage(subBuilder);
            builder.AddSkillInfo(subBuilder);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Checks both nested lists and stops at the first invalid entry; the scalar and int-list
      // fields are not checked.
      foreach (AutoMedicineInfo element in this.autoMediInfoList) {
        if (!element.IsInitialized()) return false;
      }
      foreach (SkillStateInfo element in this.skillInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
} 
namespace com.mile.common.message {
  /// <summary>
  /// Carries one optional int under field 1. Unset, it encodes to nothing; set, it takes a tag byte
  /// plus the varint.
  /// </summary>
  [global::System.Serializable]
  public class Scene2SocialAutoFollow : PacketDistributed {

    public const int autoFollowFieldNumber = 1;
    private bool hasAutoFollow;
    private int autoFollow_;
    public bool HasAutoFollow {
      get { return hasAutoFollow; }
    }
    public int AutoFollow {
      get { return autoFollow_; }
      set { SetAutoFollow(value); }
    }
    public void SetAutoFollow(int value) {
      // Sets the presence flag so the value is written even when it is 0.
      hasAutoFollow = true;
      autoFollow_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasAutoFollow) {
        // Example: AutoFollow 1 gives 1 tag byte + 1 value byte = 2.
        size += pb::CodedOutputStream.ComputeInt32Size(1, AutoFollow);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = SerializedSize();
      if (HasAutoFollow) {
        output.WriteInt32(1, AutoFollow);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			com.mile.common.message.Scene2SocialAutoFollow builder = (com.mile.common.message.Scene2SocialAutoFollow)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return builder;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // Tag 8 = field 1 varint. A repeated tag overwrites the earlier value.
            builder.AutoFollow = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
} 
namespace com.mile.common.message {
  /// <summary>
  /// Carries one optional int under field 1, encoded as described for Scene2SocialAutoFollow.
  /// </summary>
  [global::System.Serializable]
  public class Scene2SocialAutoRecvTeamInvite : PacketDistributed {

    public const int autoRecvFieldNumber = 1;
    private bool hasAutoRecv;
    private int autoRecv_;
    public bool HasAutoRecv {
      get { return hasAutoRecv; }
    }
    public int AutoRecv {
      get { return autoRecv_; }
      set { SetAutoRecv(value); }
    }
    public void SetAutoRecv(int value) {
      // Presence is set here, so AutoRecv 0 is still encoded.
      hasAutoRecv = true;
      autoRecv_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Example: AutoRecv -1 gives 1 + 10 = 11 bytes, because negative int32 values use the full
      // 10-byte varint.
      if (HasAutoRecv) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, AutoRecv);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = SerializedSize();
      if (HasAutoRecv) {
        output.WriteInt32(1, AutoRecv);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			com.mile.common.message.Scene2SocialAutoRecvTeamInvite builder = (com.mile.common.message.Scene2SocialAutoRecvTeamInvite)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return builder;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // Tag 8 = field 1 varint; the last occurrence wins.
            builder.AutoRecv = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
} 
namespace com.mile.common.message {
  /// <summary>
  /// Nested entry used by the skill lists of CGSetUseSkillMsg and GCHangupInfo. It holds two
  /// optional ints, SkillSid (field 1) and State (field 2).
  /// </summary>
  [global::System.Serializable]
  public class SkillStateInfo : PacketDistributed {

    public const int skillSidFieldNumber = 1;
    private bool hasSkillSid;
    private int skillSid_;
    public const int stateFieldNumber = 2;
    private bool hasState;
    private int state_;
    public bool HasSkillSid {
      get { return hasSkillSid; }
    }
    public int SkillSid {
      get { return skillSid_; }
      set { SetSkillSid(value); }
    }
    public void SetSkillSid(int value) {
      // Marks field 1 present; once set, there is no way to clear it.
      hasSkillSid = true;
      skillSid_ = value;
    }

    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
      set { SetState(value); }
    }
    public void SetState(int value) {
      // Marks field 2 present; once set, there is no way to clear it.
      hasState = true;
      state_ = value;
    }

    /// <summary>
    /// The parents rely on this cache: their WriteTo primes it and then reads it again for the
    /// length prefix.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasSkillSid) {
        // Example: SkillSid 130 gives 1 tag + 2 varint bytes = 3, and State 1 adds 2, so the total
        // is 5.
        size += pb::CodedOutputStream.ComputeInt32Size(1, SkillSid);
      }
      if (HasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, State);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = SerializedSize();
      if (HasSkillSid) {
        output.WriteInt32(1, SkillSid);
      }
      if (HasState) {
        output.WriteInt32(2, State);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			// The parent passes a fresh instance, so fields start unset unless the stream sets
			// them.
			com.mile.common.message.SkillStateInfo builder = (com.mile.common.message.SkillStateInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return builder;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // Tag 8 = field 1 and tag 16 = field 2, both varint.
            builder.SkillSid = input.ReadInt32();
            break;
          }
          case 16: {
            builder.State = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Always true, so the parents' IsInitialized loops over skill entries never fail because of
      // these entries.
      return true;
    }
  }
} 
namespace com.mile.common.message {
  /// <summary>
  /// Carries one optional int Type under field 1.
  /// </summary>
  [global::System.Serializable]
  public class CGIdentityEquipAddExp : PacketDistributed {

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
      // Setting any value, 0 included, marks Type present for encoding.
      type_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasType) {
        // Example: Type 2 gives 1 tag byte + 1 value byte = 2.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			com.mile.common.message.CGIdentityEquipAddExp builder = (com.mile.common.message.CGIdentityEquipAddExp)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return builder;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // Tag 8 = field 1 varint; a repeated tag overwrites the earlier value.
            builder.Type = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
} 
namespace com.mile.common.message {
  /// <summary>
  /// Has no fields, so it encodes to an empty body, and parsing only consumes and discards tags.
  /// </summary>
  [global::System.Serializable]
  public class CGIdentityEquipUp : PacketDistributed {

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // The size is always 0, but it still goes through the same cache path as the other messages.
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Nothing to write; the call only fills the size cache.
      int _ = SerializedSize();
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			com.mile.common.message.CGIdentityEquipUp builder = (com.mile.common.message.CGIdentityEquipUp)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return builder;
          }
          default: {
            // Every tag is unknown here, so each field read is skipped until tag 0 ends the loop.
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
} 
namespace com.mile.common.message {
  /// <summary>
  /// Carries one optional int Type under field 1.
  /// </summary>
  [global::System.Serializable]
  public class CGSelectidentity : PacketDistributed {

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
      // Presence is set for any value, so 0 is still written.
      hasType = true;
      type_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			com.mile.common.message.CGSelectidentity builder = (com.mile.common.message.CGSelectidentity)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return builder;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // Tag 8 = field 1 varint; the last occurrence wins.
            builder.Type = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
} 
namespace com.mile.common.message {
  /// <summary>
  /// Carries three optional ints: Result (field 1), Type (field 2) and Value (field 3). Each is
  /// written only if it was set.
  /// </summary>
  [global::System.Serializable]
  public class GCIdentityEquipAddExpResult : PacketDistributed {

    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public const int valueFieldNumber = 3;
    private bool hasValue;
    private int value_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      // Marks field 1 present; there is no way to unset it.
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

    public bool HasValue {
      get { return hasValue; }
    }
    public int Value {
      get { return value_; }
      set { SetValue(value); }
    }
    public void SetValue(int value) {
      hasValue = true;
      value_ = value;
    }

    /// <summary>
    /// Starts unset (-1), and every setter must run before sizing or writing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Example: Result 0, Type 1 and Value 500, all set, give 2 + 2 + 3 = 7 bytes; 500 needs a
      // 2-byte varint.
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (HasValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Value);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = SerializedSize();
      // Fields are written in ascending number order, matching the order in which the size was
      // summed.
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasValue) {
        output.WriteInt32(3, Value);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			com.mile.common.message.GCIdentityEquipAddExpResult builder = (com.mile.common.message.GCIdentityEquipAddExpResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return builder;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // Tags 8, 16 and 24 map to fields 1, 2 and 3, each a varint; repeats overwrite.
            builder.Result = input.ReadInt32();
            break;
          }
          case 16: {
            builder.Type = input.ReadInt32();
            break;
          }
          case 24: {
            builder.Value = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Always true, since there are only scalar fields.
      return true;
    }
  }
} 
