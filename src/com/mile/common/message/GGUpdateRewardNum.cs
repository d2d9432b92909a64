/*
 * Holds three optional scalars: a 64-bit PlayerID, Type and RewardId. Each is paired with a
 * presence flag that its setter raises. Only flagged fields count toward SerializedSize and reach
 * WriteTo, in field order 1, 2, 3. MergeFrom restores them from the matching varint tags. The size
 * is cached at the first SerializedSize call, so every field should be set before sizing or
 * writing.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GGUpdateRewardNum : PacketDistributed {
    public GGUpdateRewardNum() {
    }

    public const int playerIDFieldNumber = 1;

    private bool hasPlayerID;
    private long playerID_;
    public bool HasPlayerID {
      get { return hasPlayerID; }
    }
    public long PlayerID {
      get { return playerID_; }
      set { SetPlayerID(value); }
    }

    /// <summary>
    /// Setting any value, zero included, marks the field present, so it is then sized and written.
    /// </summary>
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }

    public const int typeFieldNumber = 2;

    private bool hasType;
    private int type_;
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

    public const int rewardIdFieldNumber = 3;

    private bool hasRewardId;
    private int rewardId_;
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    public int RewardId {
      get { return rewardId_; }
      set { SetRewardId(value); }
    }

    public void SetRewardId(int value) {
      hasRewardId = true;
      rewardId_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each present field costs a one-byte tag plus its varint. PlayerID 300 gives 1 + 2 = 3 bytes.
    /// A negative Int32 such as Type -1 takes 10 bytes for the value, because it is sign-extended
    /// to 64 bits.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (HasRewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, RewardId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();

      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasRewardId) {
        output.WriteInt32(3, RewardId);
      }
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1 to 3 with varint wire type. A zero tag marks the end of input
    /// and returns the filled object. Unknown tags are skipped, so input carrying extra fields
    /// still decodes. A field seen twice keeps its last value.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.GGUpdateRewardNum base_ = (global::com.mile.common.message.GGUpdateRewardNum) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            case 8: {
                base_.PlayerID = input.ReadInt64();
                break;
                }
            case 16: {
                base_.Type = input.ReadInt32();
                break;
                }
            case 24: {
                base_.RewardId = input.ReadInt32();
                break;
                }
            default: {
                input.SkipField(tag);
                break;
            }
            }
        }
      }
    }

    /// <summary>
    /// No field is required, so an object with nothing set is still valid.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  
}

#endregion Designer generated code
