/*
 * Holds a pet growth value, a fight score and three repeated lists of AttrValue entries, and
 * converts them to and from the protobuf wire format. Each setter marks its scalar as present.
 * Only present scalars and existing list entries are sized and written. SerializedSize works out
 * the byte count once and caches it, and WriteTo emits fields in field-number order. MergeFrom
 * reads tags into the instance it is given until input ends, overwriting scalars and appending
 * list entries, and IsInitialized passes only when every nested AttrValue passes.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCPushAttrChange : PacketDistributed {
    public GCPushAttrChange() {
    }
    
    /// <summary>
    /// Wire field 1 is read back as tag 8. A tag is the field number shifted left three bits, ORed
    /// with wire type 0 for varints.
    /// </summary>
    public const int petGrowFieldNumber = 1;
    /// <summary>
    /// Only SetPetGrow sets this flag and nothing here clears it, so an explicit zero can be told
    /// apart from an unset field.
    /// </summary>
    private bool hasPetGrow;
    private int petGrow_;
    public bool HasPetGrow {
      get { return hasPetGrow; }
    }
    public int PetGrow {
      get { return petGrow_; }
      set { SetPetGrow(value); }
    }
    /// <summary>
    /// Both the property setter and MergeFrom go through here, so any assignment, including 0,
    /// causes the field to be written.
    /// </summary>
    public void SetPetGrow(int value) {
      hasPetGrow = true;
      petGrow_ = value;
    }

    /// <summary>
    /// Field 2 is int64, so its varint can run to 10 bytes; MergeFrom matches it as tag 16.
    /// </summary>
    public const int fightScoreFieldNumber = 2;
    private bool hasFightScore;
    private long fightScore_;
    public bool HasFightScore {
      get { return hasFightScore; }
    }
    public long FightScore {
      get { return fightScore_; }
      set { SetFightScore(value); }
    }
    public void SetFightScore(long value) {
      hasFightScore = true;
      fightScore_ = value;
    }

    public const int attribute1FieldNumber = 3;
    /// <summary>
    /// Repeated field 3. Entries keep insertion order, which is the order they are written and
    /// read.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.AttrValue> attribute1_ = new pbc::PopsicleList<global::com.mile.common.message.AttrValue>();
    public scg::IList<global::com.mile.common.message.AttrValue> attribute1List {
      // Callers get a read-only view, so new entries must go through AddAttribute1.
      get { return pbc::Lists.AsReadOnly(attribute1_); }
    }
    public int attribute1Count {
      get { return attribute1_.Count; }
    }
    /// <summary>
    /// index must be in the range 0 to attribute1Count minus 1.
    /// </summary>
    public global::com.mile.common.message.AttrValue GetAttribute1(int index) {
      return attribute1_[index];
    }
    public void AddAttribute1(global::com.mile.common.message.AttrValue value) {
      attribute1_.Add(value);
    }

    public const int attribute2FieldNumber = 4;
    private pbc::PopsicleList<global::com.mile.common.message.AttrValue> attribute2_ = new pbc::PopsicleList<global::com.mile.common.message.AttrValue>();
    public scg::IList<global::com.mile.common.message.AttrValue> attribute2List {
      get { return pbc::Lists.AsReadOnly(attribute2_); }
    }
    public int attribute2Count {
      get { return attribute2_.Count; }
    }
    public global::com.mile.common.message.AttrValue GetAttribute2(int index) {
      return attribute2_[index];
    }
    public void AddAttribute2(global::com.mile.common.message.AttrValue value) {
      attribute2_.Add(value);
    }

    public const int attributeTrainFieldNumber = 5;
    private pbc::PopsicleList<global::com.mile.common.message.AttrValue> attributeTrain_ = new pbc::PopsicleList<global::com.mile.common.message.AttrValue>();
    public scg::IList<global::com.mile.common.message.AttrValue> attributeTrainList {
      get { return pbc::Lists.AsReadOnly(attributeTrain_); }
    }
    public int attributeTrainCount {
      get { return attributeTrain_.Count; }
    }
    public global::com.mile.common.message.AttrValue GetAttributeTrain(int index) {
      return attributeTrain_[index];
    }
    public void AddAttributeTrain(global::com.mile.common.message.AttrValue value) {
      attributeTrain_.Add(value);
    }

    /// <summary>
    /// -1 means the size has not been computed yet. A computed size is never negative, so it cannot
    /// collide with -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // Once a size is stored, it is returned without looking at the fields again.
      if (size != -1) return size;
      
      size = 0;
      if (HasPetGrow) {
        // Costs a tag byte plus the varint of the value: PetGrow 300 gives 1 + 2 = 3 bytes. A
        // negative int32 is sign-extended to a 10-byte varint.
        size += pb::CodedOutputStream.ComputeInt32Size(1, PetGrow);
      }
      if (HasFightScore) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, FightScore);
      }
      foreach (global::com.mile.common.message.AttrValue element in attribute1List) {
        int messageSize = element.SerializedSize();
        // Each entry costs its tag, a varint length prefix and its body, so a 5-byte AttrValue
        // adds 1 + 1 + 5 = 7 bytes.
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      foreach (global::com.mile.common.message.AttrValue element in attribute2List) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      foreach (global::com.mile.common.message.AttrValue element in attributeTrainList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the size cache before any bytes are written.
      int size = SerializedSize();
      if (HasPetGrow) {
        output.WriteInt32(1, PetGrow);
      }
      if (HasFightScore) {
        output.WriteInt64(2, FightScore);
      }
      foreach (global::com.mile.common.message.AttrValue element in attribute1List) {
        // Each entry is framed as tag 3 with the length-delimited wire type, then its byte length,
        // then its body. This matches the per-entry sum in SerializedSize.
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      foreach (global::com.mile.common.message.AttrValue element in attribute2List) {
        output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      foreach (global::com.mile.common.message.AttrValue element in attributeTrainList) {
        output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // Fields are merged into the passed instance, which must be a GCPushAttrChange or the cast
      // throws.
      global::com.mile.common.message.GCPushAttrChange result = (global::com.mile.common.message.GCPushAttrChange) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag yields 0 at end of input, which ends the loop and returns the filled instance.
          case 0: {
            
            return result;
          }
          // Repeated occurrences of a scalar tag overwrite each other, so the last value read
          // wins.
          case 8: {
            result.PetGrow = input.ReadInt32();
            break;
          }
          case 16: {
            result.FightScore = input.ReadInt64();
            break;
          }
          // 26 is field 3 with wire type 2. Each occurrence is parsed into a fresh AttrValue and
          // appended, so decoding into a non-empty instance extends its lists rather than
          // replacing them.
          case 26: {
            global::com.mile.common.message.AttrValue subMessage = new global::com.mile.common.message.AttrValue();
            input.ReadMessage(subMessage);
            result.AddAttribute1(subMessage);
            break;
          }
          case 34: {
            global::com.mile.common.message.AttrValue subMessage = new global::com.mile.common.message.AttrValue();
            input.ReadMessage(subMessage);
            result.AddAttribute2(subMessage);
            break;
          }
          case 42: {
            global::com.mile.common.message.AttrValue subMessage = new global::com.mile.common.message.AttrValue();
            input.ReadMessage(subMessage);
            result.AddAttributeTrain(subMessage);
            break;
          }
          // Tags of unknown fields are skipped rather than stored, so they do not survive
          // re-encoding.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Empty lists pass. The first nested entry that fails ends the check with false.
      foreach (global::com.mile.common.message.AttrValue element in attribute1List) {
        if (!element.IsInitialized()) return false;
      }
      foreach (global::com.mile.common.message.AttrValue element in attribute2List) {
        if (!element.IsInitialized()) return false;
      }
      foreach (global::com.mile.common.message.AttrValue element in attributeTrainList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    
  }
}
