/*
 * Sends one SkillInfo as embedded field 1 of a protocol-buffer message. The info starts as an
 * empty SkillInfo and is sized and written as tag, length and body whether or not it was set, so
 * field 1 is present in every encoding. On tag 10, MergeFrom replaces it with a freshly read
 * SkillInfo.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GCAddSkill : PacketDistributed {
    public const int infoFieldNumber = 1;
    private bool hasInfo;

    public bool HasInfo {
      get { return hasInfo; }
    }
    /// <summary>
    /// Must not be set to null, because SerializedSize and WriteTo call into it without checking.
    /// </summary>
    private SkillInfo info_ = new SkillInfo();
    public SkillInfo Info {
      get { return info_; }
      set { SetInfo(value); }
    }

    public void SetInfo(SkillInfo value) {
      hasInfo = true;
      info_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      {
        int subMessageSize0 = Info.SerializedSize();
        // Costs one tag byte, a varint of the body length, then the body. A 30-byte SkillInfo
        // gives 1 + 1 + 30 = 32.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) subMessageSize0) + subMessageSize0;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Info.SerializedSize());
      Info.WriteTo(output);
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCAddSkill _value = (GCAddSkill) _base;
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
            SkillInfo value = new SkillInfo();
            input.ReadMessage(value);
            _value.Info = value;
            break;
          }
        }
      }
    }

    /// <summary>
    /// Validity depends only on the embedded SkillInfo, and only when it was explicitly set.
    /// </summary>
    public override bool IsInitialized() {
      if (HasInfo) {
        if (!Info.IsInitialized()) return false;
      }
      return true;
    }
  }

  #endregion

}
