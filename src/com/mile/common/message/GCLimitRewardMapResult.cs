/*
 * Carries an optional integer Type plus an ordered list of UnRewardInfo entries, and converts
 * between that and the protocol buffers wire format. SerializedSize sizes each entry as a
 * length-delimited field 2. WriteTo emits the same bytes in the same order. MergeFrom reads tags
 * until the input ends and appends each decoded entry. The size is cached on the first call, so
 * Type and every entry should be in place before sizing or writing.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCLimitRewardMapResult : PacketDistributed {
    public GCLimitRewardMapResult() {
    }

    public const int typeFieldNumber = 1;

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

    public const int unRewardFieldNumber = 2;

    /// <summary>
    /// Entries keep insertion order. Callers read them only through the read-only unRewardList view
    /// and add them only through AddUnReward, so the list never shrinks.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.UnRewardInfo> unReward_ = new pbc::PopsicleList<global::com.mile.common.message.UnRewardInfo>();
    public scg::IList<global::com.mile.common.message.UnRewardInfo> unRewardList {
      get { return pbc::Lists.AsReadOnly(unReward_); }
    }
    public int unRewardCount {
      get { return unReward_.Count; }
    }
    public global::com.mile.common.message.UnRewardInfo GetUnReward(int index) {
      return unReward_[index];
    }
    public void AddUnReward(global::com.mile.common.message.UnRewardInfo value) {
      unReward_.Add(value);
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each entry adds its one-byte tag, a varint holding its length, and its payload. An entry
    /// with RewardId 5 and Num 3 has a 4-byte payload, so it adds 1 + 1 + 4 = 6 bytes. An empty
    /// list adds nothing.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      foreach (global::com.mile.common.message.UnRewardInfo element in unRewardList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();

      if (HasType) {
        output.WriteInt32(1, Type);
      }
      foreach (global::com.mile.common.message.UnRewardInfo element in unRewardList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }

    /// <summary>
    /// Fills the passed object rather than this one. Tag 8 is field 1 as a varint. Tag 18 is field
    /// 2 length-delimited, so each 18 decodes one nested entry and appends it. A repeated tag 8
    /// overwrites Type.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.GCLimitRewardMapResult base_ = (global::com.mile.common.message.GCLimitRewardMapResult) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            case 8: {
                base_.Type = input.ReadInt32();
                break;
                }
            case 18: {
                global::com.mile.common.message.UnRewardInfo element = new global::com.mile.common.message.UnRewardInfo();
                input.ReadMessage(element);
                base_.AddUnReward(element);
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
      // The message counts as initialized only when every entry reports itself initialized. An
      // empty list passes.
      foreach (global::com.mile.common.message.UnRewardInfo element in unRewardList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
}

#endregion Designer generated code
