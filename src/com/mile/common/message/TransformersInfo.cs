/*
 * Describes one entry carried by GCInitTransformers, GCPushChanging and GCPushTransformersTimeout:
 * an int32 TransId as field 1, an int64 ExpirationTime as field 2 and an int32 IsExpiration as
 * field 3, all optional. Those containers embed it as a length-prefixed record, so its
 * SerializedSize, computed once and then cached, becomes their length prefix. Its fields should
 * therefore be set before any containing message is sized or written.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class TransformersInfo : PacketDistributed {
    public const int transIdFieldNumber = 1;
    private bool hasTransId;
    private int transId_;
    public const int expirationTimeFieldNumber = 2;
    private bool hasExpirationTime;
    /// <summary>
    /// This is stored as a 64-bit value and written with the int64 encoding, so it is not truncated
    /// to 32 bits on the wire.
    /// </summary>
    private long expirationTime_;
    public const int isExpirationFieldNumber = 3;
    private bool hasIsExpiration;
    private int isExpiration_;
    private int memoizedSerializedSize = -1;

    public bool HasTransId { get { return hasTransId; } }
    public int TransId { get { return transId_; } set { SetTransId(value); } }
    public void SetTransId(int value) { hasTransId = true; transId_ = value; }

    public bool HasExpirationTime { get { return hasExpirationTime; } }
    public long ExpirationTime { get { return expirationTime_; } set { SetExpirationTime(value); } }
    public void SetExpirationTime(long value) { hasExpirationTime = true; expirationTime_ = value; }

    public bool HasIsExpiration { get { return hasIsExpiration; } }
    public int IsExpiration { get { return isExpiration_; } set { SetIsExpiration(value); } }
    public void SetIsExpiration(int value) { hasIsExpiration = true; isExpiration_ = value; }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasTransId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, TransId);
        }
        if (HasExpirationTime) {
          // A value of 2^35 has 36 significant bits and needs ceil(36 / 7) = 6 varint bytes, so
          // with the tag this field adds 7 bytes.
          size += pb::CodedOutputStream.ComputeInt64Size(2, ExpirationTime);
        }
        if (HasIsExpiration) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, IsExpiration);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTransId) {
        output.WriteInt32(1, TransId);
      }
      if (HasExpirationTime) {
        output.WriteInt64(2, ExpirationTime);
      }
      if (HasIsExpiration) {
        output.WriteInt32(3, IsExpiration);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      uint tag;
      TransformersInfo _result = (TransformersInfo)_base;
      while (true) {
        tag = input.ReadTag();
        if(tag == 0) {
            return _result;
        }
        switch (tag) {
          case 8: {
            _result.TransId = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 with the varint wire type, read as int64 to match the writer.
          case 16: {
            _result.ExpirationTime = input.ReadInt64();
            break;
          }
          case 24: {
            _result.IsExpiration = input.ReadInt32();
            break;
          }
          // Unknown tags are skipped along with their payload.
          default: {
              input.SkipField(tag);
              break;
          }
        }
      }
    }

    /// <summary>
    /// There are no required fields, so an instance always reports itself initialized, and the
    /// element checks in the containers always pass for it.
    /// </summary>
    public override bool IsInitialized() {
        return true;
    }
  }
  #endregion

}
