/*
 * Carries one optional 32-bit integer, State, and converts it to and from the protocol buffer wire
 * format as a PacketDistributed packet. Setting State marks it present. SerializedSize caches the
 * encoded length, WriteTo emits field 1 only when State is present, and MergeFrom fills an
 * existing instance from a stream.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pc = global::Google.ProtocolBuffers.Collections;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region CGChangeAttackState
  [global::System.Serializable]
  public class CGChangeAttackState : PacketDistributed {
    public const int stateFieldNumber = 1;
    private bool hasState;
    private int state_;

    /// <summary>
    /// Minus one means the size has not been computed yet. The setter does not reset it, so a size
    /// computed once stays for the object's lifetime.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public CGChangeAttackState() {}

    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
      set { SetState(value); }
    }
    public void SetState(int value) {
      hasState = true;
      state_ = value;
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasState) {
        // The size is a tag byte plus a varint: State 5 costs 2 bytes, 300 costs 3, and any
        // negative value costs 11 because an int32 is sign-extended to ten varint bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, State);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasState) {
        output.WriteInt32(1, State);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.CGChangeAttackState output = (global::com.mile.common.message.CGChangeAttackState) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return output;
          }
          // Tag 8 is field 1 with varint wire type (1 << 3 | 0). Tag 0 means the stream has no
          // more fields.
          case 8: {
            output.State = input.ReadInt32();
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

#endregion Designer generated code
