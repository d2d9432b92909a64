/*
 * Wraps one long war group id and converts it to and from protobuf wire bytes, writing it only
 * once it has been set. MergeFrom fills an existing instance until the end-of-input tag and skips
 * unknown tags. The size is cached after its first calculation.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class SGCreatAnswerBossMsg : PacketDistributed {
  #region Builders
    public SGCreatAnswerBossMsg() {
    }

    public const int warGroupIdFieldNumber = 1;
    /// <summary>
    /// Stays false until SetWarGroupId or the property setter runs; while it is false, nothing is
    /// written.
    /// </summary>
    private bool hasWarGroupId;
    private long warGroupId_;
    public bool HasWarGroupId {
      get { return hasWarGroupId; }
    }
    public long WarGroupId {
      get { return warGroupId_; }
      set { SetWarGroupId(value); }
    }
    public void SetWarGroupId(long value) {
      hasWarGroupId = true;
      warGroupId_ = value;
    }

    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      size = 0;
      if (HasWarGroupId) {
        // Example: WarGroupId 1000 needs a 2-byte varint, so the total is 3 bytes with the tag.
        size += pb::CodedOutputStream.ComputeInt64Size(1, WarGroupId);
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasWarGroupId) {
        output.WriteInt64(1, WarGroupId);
      }
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      SGCreatAnswerBossMsg self = (SGCreatAnswerBossMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return self;
          }
          // 8 = field 1 as a varint; any other tag is skipped.
          case 8: {
            self.WarGroupId = input.ReadInt64();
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
