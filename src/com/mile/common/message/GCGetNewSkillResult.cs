/*
 * Carries an int result code and a nested SkillInfo message, encoding them as protobuf fields 1
 * and 2. Result is written only when set, while the SkillInfo is always sized and written as a
 * length-prefixed message, even an empty default one. MergeFrom reads into the passed instance,
 * and IsInitialized checks the nested message only once SkillInfo was set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class GCGetNewSkillResult : PacketDistributed {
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
    
    public const int skillInfoFieldNumber = 2;
    private bool hasSkillInfo;
    /// <summary>
    /// Starts as an empty SkillInfo so sizing and writing have a message to encode before any value
    /// is set.
    /// </summary>
    private SkillInfo skillInfo_ = new SkillInfo();
    public bool HasSkillInfo {
      get { return hasSkillInfo; }
    }
    public SkillInfo SkillInfo {
      get { return skillInfo_; }
      set { SetSkillInfo(value); }
    }
    public void SetSkillInfo(SkillInfo value) {
      hasSkillInfo = true;
      skillInfo_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    override public int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      {
        int msgSize = this.SkillInfo.SerializedSize();
        // Field 2 costs its tag bytes plus a varint length plus the body; a 4-byte SkillInfo adds
        // 1 + 1 + 4 = 6 bytes.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    override public void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      // The length written here must equal the bytes SkillInfo.WriteTo emits next, or readers will
      // misframe the data that follows.
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)this.SkillInfo.SerializedSize());
      this.SkillInfo.WriteTo(output);
    }

    override public PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCGetNewSkillResult value = (GCGetNewSkillResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return value;
          case 8: {
            value.Result = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 with length-delimited type (2 << 3 | 2). A fresh SkillInfo is parsed
          // and replaces the current one rather than merging into it.
          case 18: {
            SkillInfo subBuilder = new SkillInfo();
            input.ReadMessage(subBuilder);
            value.SkillInfo = subBuilder;
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }


    override public bool IsInitialized() {
      if (HasSkillInfo) {
        if (!this.SkillInfo.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
  }
  
}

#endregion Designer generated code
