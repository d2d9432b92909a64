/*
 * Carries three optional 32-bit integers (skill id, position and skill positon) as a
 * protocol-buffer message, with set flags deciding which of them are sized, written and read back.
 * Sizing and writing visit the fields in the same order, so the count from SerializedSize matches
 * what WriteTo produces. The cached size is not cleared by the setters, so set the fields before
 * the first size or write call.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class CGSkillSet : PacketDistributed {
    public const int skillIdFieldNumber = 1;
    private bool hasSkillId;
    private int skillId_;
    public const int positionFieldNumber = 2;
    private bool hasPosition;
    private int position_;
    public const int skillPositonFieldNumber = 3;
    private bool hasSkillPositon;
    private int skillPositon_;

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

    public bool HasPosition {
      get { return hasPosition; }
    }
    public int Position {
      get { return position_; }
      set { SetPosition(value); }
    }

    public void SetPosition(int value) {
      hasPosition = true;
      position_ = value;
    }

    public bool HasSkillPositon {
      get { return hasSkillPositon; }
    }
    public int SkillPositon {
      get { return skillPositon_; }
      set { SetSkillPositon(value); }
    }

    public void SetSkillPositon(int value) {
      hasSkillPositon = true;
      skillPositon_ = value;
    }

    /// <summary>
    /// -1 marks a size not yet computed; the first SerializedSize call replaces it, and later calls
    /// return that stored value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Each present field costs one tag byte plus its varint. SkillId 150 takes 1 + 2 = 3 bytes,
      // and a value from 0 to 127 takes 2. A negative value takes 11, because int32 varints are
      // sign-extended to ten bytes. With nothing set the message is 0 bytes.
      if (HasSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, SkillId);
      }
      if (HasPosition) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Position);
      }
      if (HasSkillPositon) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, SkillPositon);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSkillId) {
        output.WriteInt32(1, SkillId);
      }
      if (HasPosition) {
        output.WriteInt32(2, Position);
      }
      if (HasSkillPositon) {
        output.WriteInt32(3, SkillPositon);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGSkillSet _value = (CGSkillSet) _base;
      while (true) {
        uint tag = input.ReadTag();

        // Tags 8, 16 and 24 are fields 1, 2 and 3 in varint form. A later occurrence of the same
        // tag overwrites the earlier value, and 0 ends the read.
        switch (tag) {
          case 0: {
            return _value;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _value.SkillId = input.ReadInt32();
            break;
          }
          case 16: {
            _value.Position = input.ReadInt32();
            break;
          }
          case 24: {
            _value.SkillPositon = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// No field is required and there are no embedded messages, so every instance counts as
    /// complete.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }

  #endregion

}
