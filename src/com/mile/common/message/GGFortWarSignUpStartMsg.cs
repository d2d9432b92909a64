/*
 * Wraps a single server id and converts it to and from protobuf wire bytes, writing it only after
 * it has been set through ServerID or SetServerID. MergeFrom reads into an existing instance until
 * the end-of-input tag and skips unknown tags. The byte size is cached after its first
 * calculation.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GGFortWarSignUpStartMsg : PacketDistributed {
  #region Builders
    public GGFortWarSignUpStartMsg() {
    }

    public const int serverIDFieldNumber = 1;
    private bool hasServerID;
    private int serverID_;
    public bool HasServerID {
      get { return hasServerID; }
    }
    public int ServerID {
      get { return serverID_; }
      set { SetServerID(value); }
    }
    public void SetServerID(int value) {
      hasServerID = true;
      serverID_ = value;
    }

    /// <summary>
    /// -1 means not yet computed; SerializedSize fills this on its first call.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      size = 0;
      if (HasServerID) {
        // ServerID 150 needs a 2-byte varint, so the total is 1 tag byte + 2 = 3; when the id is
        // unset the size is 0.
        size += pb::CodedOutputStream.ComputeInt32Size(1, ServerID);
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasServerID) {
        output.WriteInt32(1, ServerID);
      }
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GGFortWarSignUpStartMsg self = (GGFortWarSignUpStartMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return self;
          }
          // Tag 8 is field 1 with varint wire type; other tags are passed to SkipField.
          case 8: {
            self.ServerID = input.ReadInt32();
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
