/*
 * Encodes and decodes a protocol-buffer message for a skill-use request. It carries a position and
 * a direction as embedded Vector3Info messages, a repeated list of 64-bit target ids, and optional
 * skill id, client time, main target and object id. Callers fill it through the Set and Add
 * methods, which also raise the matching has-flags. WriteTo emits the fields in field-number
 * order, and MergeFrom reads them back by matching raw wire tags. SerializedSize caches its result
 * on the first call and no setter clears that cache, so set every field before the first
 * SerializedSize or WriteTo call.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class CGPetUseSkill : PacketDistributed {
    public const int posFieldNumber = 1;
    /// <summary>
    /// Has-flags record whether a value was explicitly set. The optional scalars are written only
    /// when their flag is true, so a zero that was set is still sent while an unset field is
    /// omitted.
    /// </summary>
    private bool hasPos;
    public const int directionFieldNumber = 2;
    private bool hasDirection;
    public const int targetIdsFieldNumber = 3;
    public const int skillIdFieldNumber = 4;
    private bool hasSkillId;
    private int skillId_;
    public const int clientTimeFieldNumber = 5;
    private bool hasClientTime;
    private long clientTime_;
    public const int mainTargetFieldNumber = 6;
    private bool hasMainTarget;
    private long mainTarget_;
    public const int objectIdFieldNumber = 7;
    private bool hasObjectId;
    private long objectId_;

    public bool HasPos {
      get { return hasPos; }
    }
    /// <summary>
    /// Starts as an empty Vector3Info rather than null, so the position is serialized even when
    /// HasPos is false. Assigning null would make SerializedSize and WriteTo throw when they call
    /// into it.
    /// </summary>
    private Vector3Info pos_ = new Vector3Info();
    public Vector3Info Pos {
      get { return pos_; }
      set { SetPos(value); }
    }

    public void SetPos(Vector3Info value) {
      hasPos = true;
      pos_ = value;
    }

    public bool HasDirection {
      get { return hasDirection; }
    }
    private Vector3Info direction_ = new Vector3Info();
    public Vector3Info Direction {
      get { return direction_; }
      set { SetDirection(value); }
    }

    public void SetDirection(Vector3Info value) {
      hasDirection = true;
      direction_ = value;
    }

    /// <summary>
    /// Repeated field 3. Values are only appended and never removed by this class, so MergeFrom
    /// onto a used instance adds to the ids already held. targetIdsList hands out a read-only view,
    /// which leaves AddTargetIds as the only way to grow the list.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<long> targetIds_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();
    public scg::IList<long> targetIdsList {
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(targetIds_); }
    }
    public int targetIdsCount {
      get { return targetIds_.Count; }
    }
    /// <summary>
    /// index must lie in 0..targetIdsCount-1.
    /// </summary>
    public long GetTargetIds(int index) {
      return targetIds_[index];
    }
    public void AddTargetIds(long value) {
      targetIds_.Add(value);
    }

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

    public bool HasClientTime {
      get { return hasClientTime; }
    }
    public long ClientTime {
      get { return clientTime_; }
      set { SetClientTime(value); }
    }

    public void SetClientTime(long value) {
      hasClientTime = true;
      clientTime_ = value;
    }

    public bool HasMainTarget {
      get { return hasMainTarget; }
    }
    public long MainTarget {
      get { return mainTarget_; }
      set { SetMainTarget(value); }
    }

    public void SetMainTarget(long value) {
      hasMainTarget = true;
      mainTarget_ = value;
    }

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

    /// <summary>
    /// -1 means not yet computed, since any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      {
        // An embedded message costs one tag byte for field 1, a varint holding the body length,
        // then the body. A 12-byte body gives 1 + 1 + 12 = 14 bytes.
        int subMessageSize0 = Pos.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) subMessageSize0) + subMessageSize0;
      }
      {
        int subMessageSize1 = Direction.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) subMessageSize1) + subMessageSize1;
      }
      {
        // Each id is written unpacked with its own one-byte tag, so Count is added once to cover
        // the tags. For ids 5 and 300 the varints take 1 and 2 bytes, so dataSize is 3, plus 2 tag
        // bytes, for 5 in all. A negative id costs 10 data bytes.
        int dataSize = 0;
        foreach (long element in targetIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        size += targetIds_.Count;
      }
      if (HasSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, SkillId);
      }
      if (HasClientTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, ClientTime);
      }
      if (HasMainTarget) {
        size += pb::CodedOutputStream.ComputeInt64Size(6, MainTarget);
      }
      if (HasObjectId) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, ObjectId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Pos and Direction are written even when their has-flags are false, which matches the
      // unconditional sizing. The body length goes before the body so the reader knows where the
      // embedded message ends.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Pos.SerializedSize());
      Pos.WriteTo(output);
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Direction.SerializedSize());
      Direction.WriteTo(output);
      if (targetIds_.Count > 0) {
        foreach (long element in targetIdsList) {
          output.WriteInt64(3, element);
        }
      }
      if (HasSkillId) {
        output.WriteInt32(4, SkillId);
      }
      if (HasClientTime) {
        output.WriteInt64(5, ClientTime);
      }
      if (HasMainTarget) {
        output.WriteInt64(6, MainTarget);
      }
      if (HasObjectId) {
        output.WriteInt64(7, ObjectId);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGPetUseSkill _value = (CGPetUseSkill) _base;
      // Reads tag by tag until ReadTag returns 0 at the end of input. Each case value is the wire
      // tag, which is the field number shifted left three bits plus the wire type: 10 is field 1
      // length-delimited, 24 is field 3 varint, and 56 is field 7 varint. Tags this class does not
      // know are skipped instead of rejected.
      while (true) {
        uint tag = input.ReadTag();

        switch (tag) {
          case 0: {
            return _value;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 10: {
            Vector3Info value = new Vector3Info();
            input.ReadMessage(value);
            // Replaces the whole position instead of merging into the old one, so if field 1
            // repeats in the stream the last value wins.
            _value.Pos = value;
            break;
          }
          case 18: {
            Vector3Info value = new Vector3Info();
            input.ReadMessage(value);
            _value.Direction = value;
            break;
          }
          // Only the one-tag-per-value form is matched. A packed encoding of field 3 (tag 26)
          // would fall to default and be skipped.
          case 24: {
            _value.AddTargetIds(input.ReadInt64());
            break;
          }
          case 32: {
            _value.SkillId = input.ReadInt32();
            break;
          }
          case 40: {
            _value.ClientTime = input.ReadInt64();
            break;
          }
          case 48: {
            _value.MainTarget = input.ReadInt64();
            break;
          }
          case 56: {
            _value.ObjectId = input.ReadInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Only embedded messages that were explicitly set are checked. Scalars impose no requirement,
    /// so an empty message passes.
    /// </summary>
    public override bool IsInitialized() {
      if (HasPos) {
        if (!Pos.IsInitialized()) return false;
      }
      if (HasDirection) {
        if (!Direction.IsInitialized()) return false;
      }
      return true;
    }
  }

  #endregion

}
