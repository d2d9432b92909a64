/*
 * Holds a uid, a player id and an int reason code and converts them to and from protobuf wire
 * bytes. Each setter raises a has-flag. SerializedSize and WriteTo include only flagged fields, in
 * field order 1 to 3. MergeFrom reads tags from a stream into an existing instance until the
 * end-of-input tag, and the total size is cached after its first calculation.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GGWarGroupDissolveMsg : PacketDistributed {
  #region Builders
    public GGWarGroupDissolveMsg() {
    }

    public const int uidFieldNumber = 1;
    /// <summary>
    /// Becomes true on the first set and stays true, so Uid is written even when its value is 0.
    /// </summary>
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

    public const int playerIdFieldNumber = 2;
    private bool hasPlayerId;
    private long playerId_;
    public bool HasPlayerId {
      get { return hasPlayerId; }
    }
    public long PlayerId {
      get { return playerId_; }
      set { SetPlayerId(value); }
    }
    public void SetPlayerId(long value) {
      hasPlayerId = true;
      playerId_ = value;
    }

    public const int reasonFieldNumber = 3;
    private bool hasReason;
    private int reason_;
    public bool HasReason {
      get { return hasReason; }
    }
    public int Reason {
      get { return reason_; }
      set { SetReason(value); }
    }
    public void SetReason(int value) {
      hasReason = true;
      reason_ = value;
    }

    /// <summary>
    /// Holds -1 until SerializedSize runs once.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      // Example: Uid 1, PlayerId 200 and Reason 2 give (1 + 1) + (1 + 2) + (1 + 1) = 7 bytes.
      size = 0;
      if (HasUid) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, Uid);
      }
      if (HasPlayerId) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, PlayerId);
      }
      if (HasReason) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Reason);
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasUid) {
        output.WriteInt64(1, Uid);
      }
      if (HasPlayerId) {
        output.WriteInt64(2, PlayerId);
      }
      if (HasReason) {
        output.WriteInt32(3, Reason);
      }
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be this type or the cast throws; fields missing from the input keep their prior
      // values.
      GGWarGroupDissolveMsg self = (GGWarGroupDissolveMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return self;
          }
          case 8: {
            self.Uid = input.ReadInt64();
            break;
          }
          // 16 = field 2 << 3 with varint wire type; 24 is field 3 in the same way.
          case 16: {
            self.PlayerId = input.ReadInt64();
            break;
          }
          case 24: {
            self.Reason = input.ReadInt32();
            break;
          }
          // Unlisted tags are skipped and leave the instance unchanged.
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
