/*
 * Carries a list of SkillInfo messages and an optional int type, as protobuf fields 1 and 2. Each
 * list entry is encoded as its own tagged, length-prefixed message. SerializedSize asks every
 * entry for its size, and WriteTo repeats that size as the prefix before the entry's bytes.
 * MergeFrom appends each decoded entry to the instance passed in, and IsInitialized fails if any
 * entry fails.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class GCLoginPushSkills : PacketDistributed {
    public const int skillInfoFieldNumber = 1;
    /// <summary>
    /// Entries keep their order on the wire and on decode; duplicates are not filtered.
    /// </summary>
    private pbc::PopsicleList<SkillInfo> skillInfo_ = new pbc::PopsicleList<SkillInfo>();
    public scg::IList<SkillInfo> skillInfoList {
      get { return pbc::Lists.AsReadOnly(skillInfo_); }
    }
    public int skillInfoCount {
      get { return skillInfo_.Count; }
    }
    public SkillInfo GetSkillInfo(int index) {
      return skillInfo_[index];
    }
    public void AddSkillInfo(SkillInfo value) {
      skillInfo_.Add(value);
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
      foreach (SkillInfo element in skillInfoList) {
        int msgSize = element.SerializedSize();
        // Two entries of 3 and 130 bytes cost (1 + 1 + 3) + (1 + 2 + 130) = 138 bytes, since
        // lengths above 127 need a two-byte varint.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }

    override public void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (SkillInfo element in skillInfoList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
    }

    override public PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCLoginPushSkills value = (GCLoginPushSkills) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return value;
          // Tag 10 is field 1 with length-delimited type. A new SkillInfo is parsed for each
          // occurrence and added, never merged into an earlier one.
          case 10: {
            SkillInfo subBuilder = new SkillInfo();
            input.ReadMessage(subBuilder);
            value.AddSkillInfo(subBuilder);
            break;
          }
          case 16: {
            value.Type = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }


    /// <summary>
    /// An empty list counts as initialized.
    /// </summary>
    override public bool IsInitialized() {
      foreach (SkillInfo element in skillInfoList) {
        if (!element.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
  }
  
}

#endregion Designer generated code
