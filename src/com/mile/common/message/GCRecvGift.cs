/*
 * Holds three optional int32 values, VipId as field 1, Type as field 2 and Result as field 3, and
 * moves them to and from protobuf wire format. The field numbers differ from CGRecvGift, where
 * Type is 1 and VipId is 2, so bytes written by one class put the values in swapped fields when
 * read by the other. Setters mark presence, and SerializedSize caches the summed size of the
 * present fields. WriteTo emits them in field order, and MergeFrom overwrites them from tags until
 * the end of input.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class GCRecvGift : PacketDistributed {
    public const int vipIdFieldNumber = 1;
    private bool hasVipId;
    private int vipId_;
    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public const int resultFieldNumber = 3;
    private bool hasResult;
    private int result_;
    private int memoizedSerializedSize = -1;

    public bool HasVipId { get { return hasVipId; } }
    public int VipId { get { return vipId_; } set { SetVipId(value); } }
    public void SetVipId(int value) { hasVipId = true; vipId_ = value; }

    public bool HasType { get { return hasType; } }
    public int Type { get { return type_; } set { SetType(value); } }
    public void SetType(int value) { hasType = true; type_ = value; }

    public bool HasResult { get { return hasResult; } }
    public int Result { get { return result_; } set { SetResult(value); } }
    public void SetResult(int value) { hasResult = true; result_ = value; }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        // With all three set to small non-negative values such as 7, 2 and 0, each takes 1 tag
        // byte and 1 value byte, 6 bytes in total. An unset field adds nothing.
        if (HasVipId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, VipId);
        }
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
        }
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasVipId) {
        output.WriteInt32(1, VipId);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      uint tag;
      GCRecvGift _result = (GCRecvGift)_base;
      while (true) {
        tag = input.ReadTag();
        if(tag == 0) {
            return _result;
        }
        // Tags 8, 16 and 24 are fields 1, 2 and 3 with the varint wire type. Any other tag is
        // skipped.
        switch (tag) {
          case 8: {
            _result.VipId = input.ReadInt32();
            break;
          }
          case 16: {
            _result.Type = input.ReadInt32();
            break;
          }
          case 24: {
            _result.Result = input.ReadInt32();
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
}
#endregion Messages
