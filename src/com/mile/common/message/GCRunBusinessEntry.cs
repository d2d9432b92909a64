/*
 * Carries one optional integer, Result, as protocol buffer field 1. It is written only when set,
 * and decoding stores the last value received for it.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pc = global::Google.ProtocolBuffers.Collections;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region GCRunBusinessEntry
  [global::System.Serializable]
  public class GCRunBusinessEntry : PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;

    /// <summary>
    /// Is -1 until the first SerializedSize call. Later calls return the stored value even if
    /// Result changes.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GCRunBusinessEntry() {}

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

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        // Result 0 set explicitly still costs 2 bytes, because presence is tracked by hasResult,
        // not by the value.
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
      global::com.mile.common.message.GCRunBusinessEntry output = (global::com.mile.common.message.GCRunBusinessEntry) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return output;
          }
          // Tag 8 is field 1 as a varint. Tag 0 above ends decoding when the stream has no more
          // fields.
          case 8: {
            output.Result = input.ReadInt32();
            break;
          }
          default: {
            // Any other tag is skipped, so the loop continues with the next tag.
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

#endregion Designer generated code
