/*
 * Carries one optional 32-bit result code (field 1) in protocol buffer form. SerializedSize and
 * WriteTo include it only when set, and MergeFrom restores it from tag 8, skipping every other tag
 * until end of input.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCCurrencyExchange : PacketDistributed {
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


    public GCCurrencyExchange() {}

    /// <summary>
    /// Cached size, -1 until computed and then reused as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // A non-negative result costs 1 tag byte plus its varint, 2 bytes for 5; a negative result
      // is sign-extended to a 10-byte varint, 11 bytes in all.
      if (HasResult) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pbd::CodedOutputStream output) {
      int size = SerializedSize ();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }

    public override global::com.mile.common.message.PacketDistributed MergeFrom(pbd::CodedInputStream input, PacketDistributed _base)
    {
      GCCurrencyExchange    o = (GCCurrencyExchange)   _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return o;
          }
          case 8: {
            // Tag 8 is field 1 as a varint; a later duplicate overwrites the earlier value.
            o.Result = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Holds only a scalar, so it always reports valid.
    /// </summary>
    public override bool IsInitialized () {
      return true;
    }
      
  }
  
}
