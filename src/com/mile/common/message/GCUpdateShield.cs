/*
 * Carries one optional integer, Val, as protocol buffer field 1. It is written only after SetVal
 * or the Val setter has run, and MergeFrom reads it back from tag 8.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pc = global::Google.ProtocolBuffers.Collections;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region GCUpdateShield
  [global::System.Serializable]
  public class GCUpdateShield : PacketDistributed {
    public const int valFieldNumber = 1;
    private bool hasVal;
    private int val_;

    /// <summary>
    /// Is -1 until the first size call. The setter does not reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GCUpdateShield() {}

    public bool HasVal {
      get { return hasVal; }
    }
    public int Val {
      get { return val_; }
      set { SetVal(value); }
    }
    public void SetVal(int value) {
      hasVal = true;
      val_ = value;
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasVal) {
        // Val 50 encodes as 2 bytes, Val 200 as 3, and a negative Val as 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Val);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasVal) {
        output.WriteInt32(1, Val);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCUpdateShield output = (global::com.mile.common.message.GCUpdateShield) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return output;
          }
          case 8: {
            // A later occurrence of field 1 in the same stream overwrites an earlier one.
            output.Val = input.ReadInt32();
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
      // There are no required fields, so any instance counts as initialized.
      return true;
    }
  }
  #endregion
}

#endregion Designer generated code
