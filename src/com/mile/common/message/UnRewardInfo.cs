/*
 * Pairs an optional RewardId with an optional Num and serves as the repeated element inside
 * GCLimitRewardMapResult. Present fields are sized, written and read back as varints in field
 * order, 1 then 2. The setters raise the presence flags that decide what is written. The first
 * SerializedSize result is cached and reused both by WriteTo and by the parent's length prefix, so
 * fields must be set before the parent is sized.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class UnRewardInfo : PacketDistributed {
    public UnRewardInfo() {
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

    public const int numFieldNumber = 2;

    private bool hasNum;
    private int num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
      set { SetNum(value); }
    }

    public void SetNum(int value) {
      hasNum = true;
      num_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// With RewardId 5 and Num 3, each field costs a tag byte and a value byte, giving 4. A value
    /// of 128 or more needs a second varint byte.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasRewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RewardId);
      }
      if (HasNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Num);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();

      if (HasRewardId) {
        output.WriteInt32(1, RewardId);
      }
      if (HasNum) {
        output.WriteInt32(2, Num);
      }
    }

    /// <summary>
    /// Tag 8 fills RewardId and tag 16 fills Num. Any other tag is skipped, and a zero tag ends the
    /// loop and returns the passed object.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.UnRewardInfo base_ = (global::com.mile.common.message.UnRewardInfo) _base;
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
            case 16: {
                base_.Num = input.ReadInt32();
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
