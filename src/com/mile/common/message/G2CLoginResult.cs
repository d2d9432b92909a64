/*
 * Carries one optional 32-bit integer, Result, as protobuf field 1 and converts it to and from the
 * wire format. SetResult marks the field present. SerializedSize and WriteTo include it only then,
 * and MergeFrom overwrites Result each time tag 8 appears.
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
  public class G2CLoginResult : PacketDistributed {
    #region Nested types
    #endregion
    #region result = 1
    public const int resultFieldNumber = 1;
    /// <summary>
    /// Only SetResult sets this, so a freshly built instance encodes to zero bytes.
    /// </summary>
    private bool hasResult;
    private int result_;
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
    #endregion
    #region IPacket Members
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        // Result = 5 costs 2 bytes, a tag plus a one-byte varint; a negative int32 takes a 10-byte
        // varint, 11 in all.
        size += CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    #region Streaming Serialization Methods
    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      G2CLoginResult _this = (G2CLoginResult) _base;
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
            // If the tag repeats in the input, each read overwrites the last, so the final one
            // wins.
            _this.Result = input.ReadInt32();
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
