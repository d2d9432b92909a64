/*
 * Carries two optional ints, a result and a type, as protobuf varint fields 1 and 2. Each setter
 * marks its field present, and SerializedSize and WriteTo include only present fields, so a 0 set
 * explicitly is still sent while an unset field is omitted. MergeFrom fills the given instance and
 * stops at tag 0, the end of input.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class GCLearnQigongResult : PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_ = 0;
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
    
    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_ = 0;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    override public int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        // Includes the one-byte tag, so a Result of 1 costs 2 bytes. A negative int32 is
        // sign-extended to a 10-byte varint, costing 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }

    override public void WriteTo(pb::CodedOutputStream output) {
      // The returned size is not read here; the call fills the memoized size so later
      // SerializedSize calls return at once.
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
    }

    override public PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCLearnQigongResult value = (GCLearnQigongResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return value;
          case 8: {
            value.Result = input.ReadInt32();
            break;
          }
          case 16: {
            value.Type = input.ReadInt32();
            break;
          }
          // Unknown tags are skipped rather than rejected, so fields added by a newer sender do
          // not stop parsing.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }


    override public bool IsInitialized() {
      return true;
    }
  }
  
}

#endregion Designer generated code
