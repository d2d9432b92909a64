/*
 * Wraps a single long uid and converts it to and from protobuf wire bytes, writing it only once it
 * has been set. MergeFrom reads into an existing instance until the end-of-input tag and skips
 * unknown tags. The size is cached after its first calculation.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GGWarGroupMsg : PacketDistributed {
  #region Builders
    public GGWarGroupMsg() {
    }

    public const int uidFieldNumber = 1;
    private bool hasUid;
    private long uid_;
    public bool HasUid {
      get { return hasUid; }
    }
    public long Uid {
      get { return uid_; }
      set { SetUid(value); }
    }
    public void SetUid(long value) {
      hasUid = true;
      uid_ = value;
    }

    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      size = 0;
      if (HasUid) {
        // As an int64 varint, Uid 1 gives 2 bytes with its tag and a negative Uid gives 11; an
        // unset Uid gives 0.
        size += pb::CodedOutputStream.ComputeInt64Size(1, Uid);
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasUid) {
        output.WriteInt64(1, Uid);
      }
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GGWarGroupMsg self = (GGWarGroupMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return self;
          }
          // Tag 8 = field 1 as a varint; a repeated occurrence overwrites the earlier value.
          case 8: {
            self.Uid = input.ReadInt64();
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
    #endregion
  }
}

#endregion
