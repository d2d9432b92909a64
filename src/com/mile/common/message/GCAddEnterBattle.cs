/*
 * Wraps a single optional 64-bit guid as a protocol-buffer message. When the guid is set it is
 * sized and written as varint field 1, and MergeFrom reads it back from tag 8, skipping other tags
 * until the input ends.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GCAddEnterBattle : PacketDistributed {
    public const int guidFieldNumber = 1;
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

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // An unset guid gives an empty 0-byte message. A guid of 1 gives 2 bytes, one for the tag
      // and one for the varint, while a negative guid needs 1 + 10.
      if (HasGuid) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGuid) {
        output.WriteInt64(1, Guid);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCAddEnterBattle _value = (GCAddEnterBattle) _base;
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
          case 8: {
            _value.Guid = input.ReadInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// No field is required, so every instance counts as complete.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }

  #endregion
}
