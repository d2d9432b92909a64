/*
 * Holds two optional int32 values, Type as field 1 and VipId as field 2, and serializes them
 * through the PacketDistributed overrides. Each setter marks its field as present. SerializedSize
 * sums the sizes of the present fields once and caches the total, and WriteTo emits those fields
 * in field order. MergeFrom fills a passed-in instance from tags until the end of input. Both
 * fields should be set before the first size or write call, because the cached total is never
 * recomputed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class CGRecvGift : PacketDistributed {
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public const int vipIdFieldNumber = 2;
    private bool hasVipId;
    private int vipId_;
    private int memoizedSerializedSize = -1;

    public bool HasType { get { return hasType; } }
    public int Type { get { return type_; } set { SetType(value); } }
    public void SetType(int value) { hasType = true; type_ = value; }

    public bool HasVipId { get { return hasVipId; } }
    public int VipId { get { return vipId_; } set { SetVipId(value); } }
    public void SetVipId(int value) { hasVipId = true; vipId_ = value; }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (HasVipId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, VipId);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      if (HasVipId) {
        output.WriteInt32(2, VipId);
      }
    }

    /// <summary>
    /// Tag 8 is field 1 and tag 16 is field 2, each with the varint wire type: the field number is
    /// shifted left by 3 and the wire type 0 is added. A repeated tag overwrites the earlier value.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      uint tag;
      CGRecvGift _result = (CGRecvGift)_base;
      while (true) {
        tag = input.ReadTag();
        if(tag == 0) {
            return _result;
        }
        switch (tag) {
          case 8: {
            _result.Type = input.ReadInt32();
            break;
          }
          case 16: {
            _result.VipId = input.ReadInt32();
            break;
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
  #endregion

}
