/*
 * Wraps one optional integer RewardId in the protocol buffers wire format. With the field unset,
 * the message is zero bytes long. With it set, SerializedSize, WriteTo and MergeFrom all handle it
 * as field 1, a varint.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class Social2SceneAddLimitReward : PacketDistributed {
    public Social2SceneAddLimitReward() {
    }

    public const int rewardIdFieldNumber = 1;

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
    /// RewardId 10 sizes as a one-byte tag plus a one-byte varint, 2 bytes in all. This result is
    /// cached on the first call and returned unchanged afterwards.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasRewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RewardId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();

      if (HasRewardId) {
        output.WriteInt32(1, RewardId);
      }
    }

    /// <summary>
    /// Only tag 8 is read. Any other tag is skipped, and reading stops at the zero tag that marks
    /// the end of input.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.Social2SceneAddLimitReward base_ = (global::com.mile.common.message.Social2SceneAddLimitReward) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            case 8: {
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

    public override bool IsInitialized() {
      return true;
    }
  }
  
}

#endregion Designer generated code
