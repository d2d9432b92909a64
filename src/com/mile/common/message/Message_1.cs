/*
 * Defines the wire messages for identity, identity-equipment, buff and heartbeat packets. Each is
 * a PacketDistributed subclass that encodes itself in protocol-buffer format through
 * Google.ProtocolBuffers streams. Every optional scalar pairs a backing field with a has-flag that
 * its setter raises, and only flagged fields are written; repeated fields live in a PopsicleList
 * that is exposed read-only. SerializedSize computes and caches the byte count, WriteTo emits
 * fields in field-number order, and MergeFrom reads tags until the stream returns 0. IdentityAttr
 * nests inside IdentityEquip and GCIdentityEquipUpResult, and IdentityEquip nests inside
 * GCLoginPushIdentity, so sizing, writing, reading and IsInitialized recurse through them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region Account and login module

  /// <summary>
  /// Carries a numeric result, an equipment id and any number of IdentityAttr key/value entries as
  /// field 3. The entries are nested messages, so each one is length-prefixed on the wire.
  /// </summary>
  [global::System.Serializable]
  public class GCIdentityEquipUpResult : PacketDistributed {
    /// <summary>
    /// Field numbers combine with wire types to form the tags matched in MergeFrom: (1 &lt;&lt; 3)
    /// | 0 = 8 for Result, (2 &lt;&lt; 3) | 0 = 16 for EquipId, and (3 &lt;&lt; 3) | 2 = 26 for the
    /// length-delimited attribute entries.
    /// </summary>
    public const int resultFieldNumber=1;
    /// <summary>
    /// Raised by SetResult and never lowered here. While it is false, field 1 is left out of both
    /// the size and the output, so nothing is sent for an unset Result.
    /// </summary>
    private bool hasResult;
    private int result_;
    public const int equipIdFieldNumber=2;
    private bool hasEquipId;
    private int equipId_;
    public const int identityAttrsFieldNumber=3;
    /// <summary>
    /// Starts empty rather than null, so the loops in SerializedSize, WriteTo and IsInitialized run
    /// zero times when no attributes were added.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.IdentityAttr> identityAttrs_ = new pbc::PopsicleList<global::com.mile.common.message.IdentityAttr>();
    /// <summary>
    /// -1 marks the size as not yet computed. A real size is never negative, so SerializedSize can
    /// use -1 as the cache sentinel.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GCIdentityEquipUpResult() {}
    
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      // Assigning any value, including 0, marks the field present. A zero Result is therefore
      // still written, as tag 8 followed by a single 0 byte.
      hasResult = true;
      result_ = value;
    }

    public bool HasEquipId {
      get { return hasEquipId; }
    }
    public int EquipId {
      get { return equipId_; }
      set { SetEquipId(value); }
    }
    public void SetEquipId(int value) {
      hasEquipId = true;
      equipId_ = value;
    }

    public scg::IList<global::com.mile.common.message.IdentityAttr> identityAttrsList {
      // Callers get a read-only wrapper; entries are added through AddIdentityAttrs, which appends
      // to the backing list.
      get { return pbc::Lists.AsReadOnly(identityAttrs_); }
    }
    public int identityAttrsCount {
      get { return identityAttrs_.Count; }
    }
    public global::com.mile.common.message.IdentityAttr GetIdentityAttrs(int index) {
      // Indexes the backing list directly, so an index outside 0..identityAttrsCount-1 throws from
      // the list.
      return identityAttrs_[index];
    }
    public void AddIdentityAttrs(global::com.mile.common.message.IdentityAttr value) {
      identityAttrs_.Add(value);
    }

    /// <summary>
    /// Computes the encoded length once and returns the cached value on every later call. Each
    /// present scalar costs its tag plus its varint: for example, Result = 150 gives 1 + 2 = 3
    /// bytes. A negative int32 takes a 10-byte varint.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
        }
        if (HasEquipId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, EquipId);
        }
        // Each nested entry costs tag + length prefix + body. An IdentityAttr with Key = 1 and
        // Value = 2 has a 4-byte body, so it adds 1 + 1 + 4 = 6 bytes.
        foreach (global::com.mile.common.message.IdentityAttr element in identityAttrsList) {
          int tempsize = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) tempsize) + tempsize;
        }
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Writes present fields in ascending field-number order, producing exactly the bytes that
    /// SerializedSize counts.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasEquipId) {
        output.WriteInt32(2, EquipId);
      }
      foreach (global::com.mile.common.message.IdentityAttr element in identityAttrsList) {
        // Each attribute is written as tag 26, then its byte length as a varint, then its own
        // fields. The length must come before the body, which is why element.SerializedSize is
        // called before element.WriteTo.
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input and fills the instance passed as
    /// _base, which must be a GCIdentityEquipUpResult or the cast throws. Scalars that occur more
    /// than once in the stream overwrite earlier values, while each tag 26 appends another
    /// attribute.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCIdentityEquipUpResult _this = (com.mile.common.message.GCIdentityEquipUpResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            
            return _this;
          }
          default: {
            // Unknown field numbers, and known fields sent with an unexpected wire type, match no
            // case and are skipped, so the rest of the message can still be read.
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          case 16: {
            _this.EquipId = input.ReadInt32();
            break;
          }
          case 26: {
            // A fresh IdentityAttr is filled from the length-prefixed bytes that ReadMessage
            // consumes and is then appended, so entries keep their stream order.
            global::com.mile.common.message.IdentityAttr element = new global::com.mile.common.message.IdentityAttr();
            input.ReadMessage(element);
            _this.AddIdentityAttrs(element);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Valid only when every nested attribute reports itself initialized. With no attributes the
    /// loop is empty and the result is true.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::com.mile.common.message.IdentityAttr element in identityAttrsList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    
  }

  /// <summary>
  /// Carries a single optional experience value as field 1. When Exp was never set, the message
  /// encodes to zero bytes.
  /// </summary>
  [global::System.Serializable]
  public class GCIdentityExp : PacketDistributed {
    public const int expFieldNumber=1;
    private bool hasExp;
    private int exp_;
    private int memoizedSerializedSize = -1;
    public GCIdentityExp() {}
    
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
      set { SetExp(value); }
    }
    public void SetExp(int value) {
      hasExp = true;
      exp_ = value;
    }

    /// <summary>
    /// Exp = 300 costs 1 tag byte + 2 varint bytes = 3. An unset Exp leaves the size at 0, which is
    /// cached like any other result.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasExp) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Exp);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasExp) {
        output.WriteInt32(1, Exp);
      }
    }
    
    /// <summary>
    /// Only tag 8 (field 1, varint) is recognised. A second occurrence in the stream replaces the
    /// first value.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCIdentityExp _this = (com.mile.common.message.GCIdentityExp) _base;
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
            _this.Exp = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// There are no nested messages here, so nothing can be uninitialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Reports an identity's id, experience, repeated skill ids (field 3), capacity and profit space.
  /// Skill ids are encoded with one tag per value rather than as a single packed block.
  /// </summary>
  [global::System.Serializable]
  public class GCIdentityLevelUp : PacketDistributed {
    public const int identityIdFieldNumber=1;
    private bool hasIdentityId;
    private int identityId_;
    public const int expFieldNumber=2;
    private bool hasExp;
    private int exp_;
    public const int skillIdsFieldNumber=3;
    public const int capacityFieldNumber=4;
    private bool hasCapacity;
    private int capacity_;
    public const int profitSpaceFieldNumber=5;
    private bool hasProfitSpace;
    private int profitSpace_;
    /// <summary>
    /// Declared after the field-number constants but holds field 3. List order is the order in
    /// which AddSkillIds was called or tags 24 were read.
    /// </summary>
    private pbc::PopsicleList<int> skillIds_ = new pbc::PopsicleList<int>();
    private int memoizedSerializedSize = -1;
    public GCIdentityLevelUp() {}
    
    public bool HasIdentityId {
      get { return hasIdentityId; }
    }
    public int IdentityId {
      get { return identityId_; }
      set { SetIdentityId(value); }
    }
    public void SetIdentityId(int value) {
      hasIdentityId = true;
      identityId_ = value;
    }

    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
      set { SetExp(value); }
    }
    public void SetExp(int value) {
      hasExp = true;
      exp_ = value;
    }

    public scg::IList<int> skillIdsList {
      get { return pbc::Lists.AsReadOnly(skillIds_); }
    }
    public int skillIdsCount {
      get { return skillIds_.Count; }
    }
    public int GetSkillIds(int index) {
      return skillIds_[index];
    }
    /// <summary>
    /// Appends without checking for duplicates, so the same id can appear more than once and is
    /// written once per occurrence.
    /// </summary>
    public void AddSkillIds(int value) {
      skillIds_.Add(value);
    }

    public bool HasCapacity {
      get { return hasCapacity; }
    }
    public int Capacity {
      get { return capacity_; }
      set { SetCapacity(value); }
    }
    public void SetCapacity(int value) {
      hasCapacity = true;
      capacity_ = value;
    }

    public bool HasProfitSpace {
      get { return hasProfitSpace; }
    }
    public int ProfitSpace {
      get { return profitSpace_; }
      set { SetProfitSpace(value); }
    }
    public void SetProfitSpace(int value) {
      hasProfitSpace = true;
      profitSpace_ = value;
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasIdentityId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, IdentityId);
        }
        if (HasExp) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Exp);
        }
        {
          // Each skill id is its own tag-plus-varint pair. Tag 24 fits in one byte because field
          // numbers up to 15 need only one tag byte, hence the 1 * count term. For skill ids 3 and
          // 300, the data costs 1 + 2 = 3 bytes and the tags 2, giving 5.
          int dataSize = 0;
          foreach (int element in skillIdsList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          size += 1 * skillIds_.Count;
        }
        if (HasCapacity) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Capacity);
        }
        if (HasProfitSpace) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, ProfitSpace);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasIdentityId) {
        output.WriteInt32(1, IdentityId);
      }
      if (HasExp) {
        output.WriteInt32(2, Exp);
      }
      // With an empty list nothing is written for field 3, which matches the zero contribution in
      // SerializedSize.
      if (skillIds_.Count > 0) {
        foreach (int element in skillIdsList) {
          output.WriteInt32(3, element);
        }
      }
      if (HasCapacity) {
        output.WriteInt32(4, Capacity);
      }
      if (HasProfitSpace) {
        output.WriteInt32(5, ProfitSpace);
      }
    }
    
    /// <summary>
    /// Recognises tags 8, 16, 24, 32 and 40, which are fields 1 to 5 with the varint wire type. A
    /// packed form of field 3 would arrive as tag 26, which is not listed, so it falls to the
    /// default case and is skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCIdentityLevelUp _this = (com.mile.common.message.GCIdentityLevelUp) _base;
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
            _this.IdentityId = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Exp = input.ReadInt32();
            break;
          }
          case 24: {
            // Each tag 24 appends one id, so merging into an instance that already holds skill ids
            // extends the list rather than replacing it.
            _this.AddSkillIds(input.ReadInt32());
            break;
          }
          case 32: {
            _this.Capacity = input.ReadInt32();
            break;
          }
          case 40: {
            _this.ProfitSpace = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Every field is a scalar or an int list, so there is nothing nested to check.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Pushes a full identity snapshot: type, id, experience, one nested IdentityEquip (field 4),
  /// repeated skill ids (field 5), capacity and profit space.
  /// </summary>
  [global::System.Serializable]
  public class GCLoginPushIdentity : PacketDistributed {
    public const int typeFieldNumber=1;
    private bool hasType;
    private int type_;
    public const int identityIdFieldNumber=2;
    private bool hasIdentityId;
    private int identityId_;
    public const int expFieldNumber=3;
    private bool hasExp;
    private int exp_;
    public const int identityEquipFieldNumber=4;
    private bool hasIdentityEquip;
    /// <summary>
    /// Starts as an empty IdentityEquip rather than null, so SerializedSize and WriteTo can use it
    /// even when HasIdentityEquip is false.
    /// </summary>
    private global::com.mile.common.message.IdentityEquip identityEquip_ = new global::com.mile.common.message.IdentityEquip();
    public const int skillIdsFieldNumber=5;
    public const int capacityFieldNumber=6;
    private bool hasCapacity;
    private int capacity_;
    public const int profitSpaceFieldNumber=7;
    private bool hasProfitSpace;
    private int profitSpace_;
    private pbc::PopsicleList<int> skillIds_ = new pbc::PopsicleList<int>();
    private int memoizedSerializedSize = -1;
    public GCLoginPushIdentity() {}
    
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

    public bool HasIdentityId {
      get { return hasIdentityId; }
    }
    public int IdentityId {
      get { return identityId_; }
      set { SetIdentityId(value); }
    }
    public void SetIdentityId(int value) {
      hasIdentityId = true;
      identityId_ = value;
    }

    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
      set { SetExp(value); }
    }
    public void SetExp(int value) {
      hasExp = true;
      exp_ = value;
    }

    public bool HasIdentityEquip {
      get { return hasIdentityEquip; }
    }
    public global::com.mile.common.message.IdentityEquip IdentityEquip {
      get { return identityEquip_; }
      set { SetIdentityEquip(value); }
    }
    /// <summary>
    /// Stores the given reference and raises the flag, so the message serializes whatever state
    /// that object holds when SerializedSize and WriteTo run.
    /// </summary>
    public void SetIdentityEquip(global::com.mile.common.message.IdentityEquip value) {
      hasIdentityEquip = true;
      identityEquip_ = value;
    }

    public scg::IList<int> skillIdsList {
      get { return pbc::Lists.AsReadOnly(skillIds_); }
    }
    public int skillIdsCount {
      get { return skillIds_.Count; }
    }
    public int GetSkillIds(int index) {
      return skillIds_[index];
    }
    public void AddSkillIds(int value) {
      skillIds_.Add(value);
    }

    public bool HasCapacity {
      get { return hasCapacity; }
    }
    public int Capacity {
      get { return capacity_; }
      set { SetCapacity(value); }
    }
    public void SetCapacity(int value) {
      hasCapacity = true;
      capacity_ = value;
    }

    public bool HasProfitSpace {
      get { return hasProfitSpace; }
    }
    public int ProfitSpace {
      get { return profitSpace_; }
      set { SetProfitSpace(value); }
    }
    public void SetProfitSpace(int value) {
      hasProfitSpace = true;
      profitSpace_ = value;
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (HasIdentityId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, IdentityId);
        }
        if (HasExp) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Exp);
        }
        {
          // Unlike the scalar fields, this block has no HasIdentityEquip check, so field 4 is
          // always counted. An untouched, empty IdentityEquip still costs 1 tag byte + 1 length
          // byte + 0 = 2 bytes.
          int tempsize = IdentityEquip.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) tempsize) + tempsize;
        }
        {
          int dataSize = 0;
          foreach (int element in skillIdsList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          // Field 5 also fits a one-byte tag (40), so each skill id adds one byte on top of its
          // varint.
          size += 1 * skillIds_.Count;
        }
        if (HasCapacity) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, Capacity);
        }
        if (HasProfitSpace) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, ProfitSpace);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      if (HasIdentityId) {
        output.WriteInt32(2, IdentityId);
      }
      if (HasExp) {
        output.WriteInt32(3, Exp);
      }
      // Field 4 is written unconditionally, mirroring SerializedSize, so the receiver always sees
      // an IdentityEquip entry, possibly with an empty body.
      output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) IdentityEquip.SerializedSize());
      IdentityEquip.WriteTo(output);
      if (skillIds_.Count > 0) {
        foreach (int element in skillIdsList) {
          output.WriteInt32(5, element);
        }
      }
      if (HasCapacity) {
        output.WriteInt32(6, Capacity);
      }
      if (HasProfitSpace) {
        output.WriteInt32(7, ProfitSpace);
      }
    }
    
    /// <summary>
    /// Tag 34 is field 4 with the length-delimited wire type; tags 40, 48 and 56 are fields 5 to 7
    /// as varints.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCLoginPushIdentity _this = (com.mile.common.message.GCLoginPushIdentity) _base;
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
            _this.Type = input.ReadInt32();
            break;
          }
          case 16: {
            _this.IdentityId = input.ReadInt32();
            break;
          }
          case 24: {
            _this.Exp = input.ReadInt32();
            break;
          }
          case 34: {
            global::com.mile.common.message.IdentityEquip element = new global::com.mile.common.message.IdentityEquip();
            input.ReadMessage(element);
            // A repeated tag 34 replaces the previous IdentityEquip with the newly read one
            // instead of combining the two.
            _this.IdentityEquip = element;
            break;
          }
          case 40: {
            _this.AddSkillIds(input.ReadInt32());
            break;
          }
          case 48: {
            _this.Capacity = input.ReadInt32();
            break;
          }
          case 56: {
            _this.ProfitSpace = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Checks the nested IdentityEquip only when it was flagged as set. That check in turn walks
    /// the IdentityEquip's IdentityAttr entries, and each of those returns true.
    /// </summary>
    public override bool IsInitialized() {
      if (HasIdentityEquip) {
        if (!IdentityEquip.IsInitialized()) return false;
      }
      return true;
    }
    
  }

  /// <summary>
  /// Pairs a result code with a type value, as optional int32 fields 1 and 2.
  /// </summary>
  [global::System.Serializable]
  public class GCSelectIdentity : PacketDistributed {
    public const int resultFieldNumber=1;
    private bool hasResult;
    private int result_;
    public const int typeFieldNumber=2;
    private bool hasType;
    private int type_;
    private int memoizedSerializedSize = -1;
    public GCSelectIdentity() {}
    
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

    /// <summary>
    /// Both fields are one-byte-tag varints, so Result = 1 and Type = 2 encode to 2 + 2 = 4 bytes.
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
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
    }
    
    /// <summary>
    /// Tag 8 fills Result and tag 16 fills Type; any other tag is skipped, and tag 0 ends the read.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCSelectIdentity _this = (com.mile.common.message.GCSelectIdentity) _base;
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
            _this.Result = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Type = input.ReadInt32();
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
  /// One key/value pair of int32s, used as the repeated entry type inside IdentityEquip and
  /// GCIdentityEquipUpResult.
  /// </summary>
  [global::System.Serializable]
  public class IdentityAttr : PacketDistributed {
    public const int keyFieldNumber=1;
    private bool hasKey;
    private int key_;
    public const int valueFieldNumber=2;
    private bool hasValue;
    private int value_;
    private int memoizedSerializedSize = -1;
    public IdentityAttr() {}
    
    public bool HasKey {
      get { return hasKey; }
    }
    public int Key {
      get { return key_; }
      set { SetKey(value); }
    }
    public void SetKey(int value) {
      hasKey = true;
      key_ = value;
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
    /// Enclosing messages write this size as the length prefix in front of the body, so any change
    /// to the WriteTo layout must be reflected here. Key = 1 and Value = 2 give 2 + 2 = 4 bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasKey) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Key);
        }
        if (HasValue) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Value);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasKey) {
        output.WriteInt32(1, Key);
      }
      if (HasValue) {
        output.WriteInt32(2, Value);
      }
    }
    
    /// <summary>
    /// Reads key and value until ReadTag returns 0. A key or value that occurs more than once
    /// overwrites the earlier one.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.IdentityAttr _this = (com.mile.common.message.IdentityAttr) _base;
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
            _this.Key = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Value = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Both fields are plain int32s, so the pair is always considered initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Groups an equipment id with its IdentityAttr entries (field 2) and is itself nested as field 4
  /// of GCLoginPushIdentity.
  /// </summary>
  [global::System.Serializable]
  public class IdentityEquip : PacketDistributed {
    public const int equipIdFieldNumber=1;
    private bool hasEquipId;
    private int equipId_;
    public const int identityAttrsFieldNumber=2;
    private pbc::PopsicleList<global::com.mile.common.message.IdentityAttr> identityAttrs_ = new pbc::PopsicleList<global::com.mile.common.message.IdentityAttr>();
    private int memoizedSerializedSize = -1;
    public IdentityEquip() {}
    
    public bool HasEquipId {
      get { return hasEquipId; }
    }
    public int EquipId {
      get { return equipId_; }
      set { SetEquipId(value); }
    }
    public void SetEquipId(int value) {
      hasEquipId = true;
      equipId_ = value;
    }

    public scg::IList<global::com.mile.common.message.IdentityAttr> identityAttrsList {
      get { return pbc::Lists.AsReadOnly(identityAttrs_); }
    }
    public int identityAttrsCount {
      get { return identityAttrs_.Count; }
    }
    public global::com.mile.common.message.IdentityAttr GetIdentityAttrs(int index) {
      return identityAttrs_[index];
    }
    public void AddIdentityAttrs(global::com.mile.common.message.IdentityAttr value) {
      identityAttrs_.Add(value);
    }

    /// <summary>
    /// Attributes are field 2 here rather than field 3 as in GCIdentityEquipUpResult. The tag still
    /// fits in one byte, so each entry adds 1 + length-prefix size + body.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasEquipId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, EquipId);
        }
        foreach (global::com.mile.common.message.IdentityAttr element in identityAttrsList) {
          int tempsize = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) tempsize) + tempsize;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasEquipId) {
        output.WriteInt32(1, EquipId);
      }
      foreach (global::com.mile.common.message.IdentityAttr element in identityAttrsList) {
        // Tag 18 is (2 << 3) | 2, the length-delimited form that MergeFrom matches.
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.IdentityEquip _this = (com.mile.common.message.IdentityEquip) _base;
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
            _this.EquipId = input.ReadInt32();
            break;
          }
          case 18: {
            global::com.mile.common.message.IdentityAttr element = new global::com.mile.common.message.IdentityAttr();
            input.ReadMessage(element);
            _this.AddIdentityAttrs(element);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Returns false on the first nested attribute that is not initialized. Because
    /// IdentityAttr.IsInitialized always returns true, this returns true whenever the list can be
    /// walked.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::com.mile.common.message.IdentityAttr element in identityAttrsList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    
  }

  /// <summary>
  /// Describes one buff: an optional 64-bit guid, an optional buff id and an optional 64-bit delete
  /// time.
  /// </summary>
  [global::System.Serializable]
  public class BuffInfo : PacketDistributed {
    public const int guidFieldNumber=1;
    private bool hasGuid;
    private long guid_;
    public const int buffIdFieldNumber=2;
    private bool hasBuffId;
    private int buffId_;
    public const int deleteTimeFieldNumber=3;
    private bool hasDeleteTime;
    private long deleteTime_;
    private int memoizedSerializedSize = -1;
    public BuffInfo() {}
    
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

    public bool HasBuffId {
      get { return hasBuffId; }
    }
    public int BuffId {
      get { return buffId_; }
      set { SetBuffId(value); }
    }
    public void SetBuffId(int value) {
      hasBuffId = true;
      buffId_ = value;
    }

    public bool HasDeleteTime {
      get { return hasDeleteTime; }
    }
    public long DeleteTime {
      get { return deleteTime_; }
      set { SetDeleteTime(value); }
    }
    public void SetDeleteTime(long value) {
      hasDeleteTime = true;
      deleteTime_ = value;
    }

    /// <summary>
    /// The two long fields use ComputeInt64Size, whose varint grows with the value. A Guid of 1
    /// costs 2 bytes including the tag, and a negative Guid costs 11.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasGuid) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, Guid);
        }
        if (HasBuffId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, BuffId);
        }
        if (HasDeleteTime) {
          size += pb::CodedOutputStream.ComputeInt64Size(3, DeleteTime);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGuid) {
        output.WriteInt64(1, Guid);
      }
      if (HasBuffId) {
        output.WriteInt32(2, BuffId);
      }
      if (HasDeleteTime) {
        output.WriteInt64(3, DeleteTime);
      }
    }
    
    /// <summary>
    /// Tags 8 and 24 are read as int64 and tag 16 as int32, the same widths that WriteTo emits for
    /// those fields.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.BuffInfo _this = (com.mile.common.message.BuffInfo) _base;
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
            _this.Guid = input.ReadInt64();
            break;
          }
          case 16: {
            _this.BuffId = input.ReadInt32();
            break;
          }
          case 24: {
            _this.DeleteTime = input.ReadInt64();
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
    
  }

  // 心跳包上传 
  
  [global::System.Serializable]
  public class CGheartbeatClientSend : PacketDistributed {
    /// <summary>
    /// A single optional 64-bit account id, sent as tag 8. When it is unset, the message encodes to
    /// zero bytes.
    /// </summary>
    public const int accountIDFieldNumber=1;
    private bool hasAccountID;
    private long accountID_;
    private int memoizedSerializedSize = -1;
    public CGheartbeatClientSend() {}
    
    public bool HasAccountID {
      get { return hasAccountID; }
    }
    public long AccountID {
      get { return accountID_; }
      set { SetAccountID(value); }
    }
    public void SetAccountID(long value) {
      hasAccountID = true;
      accountID_ = value;
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasAccountID) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, AccountID);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasAccountID) {
        output.WriteInt64(1, AccountID);
      }
    }
    
    /// <summary>
    /// Tag 8 sets AccountID from a 64-bit varint, any other tag is skipped, and end of input (tag
    /// 0) returns the filled instance.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.CGheartbeatClientSend _this = (com.mile.common.message.CGheartbeatClientSend) _base;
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
            _this.AccountID = input.ReadInt64();
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
    
  }

  #endregion
  
  #endregion
  
}

#endregion Designer generated code
