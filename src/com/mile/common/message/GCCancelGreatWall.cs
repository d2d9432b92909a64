/*
 * Holds an optional int32 Result as protocol buffer field 1; SerializedSize, WriteTo and MergeFrom
 * all deal with that one field only.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using com.mile.common.message;
namespace com.mile.common.message {
  #region Messages  
  [global::System.Serializable]
  public class GCCancelGreatWall : PacketDistributed {
    public const int resultFieldNumber = 1;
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
    /// <summary>
    /// Cached after the first computation; -1 marks it as not yet known.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasResult) {
        // Result -1 is sign-extended to a 10-byte varint, giving 11 bytes with the tag, while
        // Result 2 gives 2 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCCancelGreatWall parent = (GCCancelGreatWall)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return parent;
          }
          // Any tag other than 0 and 8 is skipped. This includes field 1 sent with a
          // length-delimited wire type (tag 10).
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            parent.Result = input.ReadInt32();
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
