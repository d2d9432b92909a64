/*
 * Carries one optional 32-bit integer, Index, as protobuf field 1 and converts it to and from the
 * wire format. SetIndex marks it present, SerializedSize and WriteTo include it only then, and
 * MergeFrom sets it whenever tag 8 appears.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using com.mile.common.message;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  [global::System.Serializable]
  public class L2CQueueResult : PacketDistributed {
    #region Nested types
    #endregion
    #region index = 1
    public const int indexFieldNumber = 1;
    /// <summary>
    /// Only SetIndex sets this, so a fresh instance encodes to zero bytes.
    /// </summary>
    private bool hasIndex;
    private int index_;
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
      set { SetIndex(value); }
    }
    public void SetIndex(int value) {
      hasIndex = true;
      index_ = value;
    }
    #endregion
    #region IPacket Members
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasIndex) {
        // Index = 130 needs a 2-byte varint, so the field costs 3 bytes; values 0 to 127 cost 2.
        size += CodedOutputStream.ComputeInt32Size(1, Index);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    #region Streaming Serialization Methods
    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
      if (HasIndex) {
        output.WriteInt32(1, Index);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // Decodes into _base, which must be an L2CQueueResult or the cast throws.
      L2CQueueResult _this = (L2CQueueResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.Index = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
    public override bool IsInitialized() {
      return true;
    }
  }
}
