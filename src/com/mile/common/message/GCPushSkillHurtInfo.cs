/*
 * Carries an optional 64-bit ObjectId, a list of HurtInfo messages and an optional int SkillId as
 * protobuf fields 1, 2 and 3. SerializedSize adds the present scalars and one tag-length-body
 * frame per HurtInfo, caching the total. WriteTo fills that cache and writes field 1, then each
 * HurtInfo, then field 3. MergeFrom fills the given instance, appending list entries, and
 * IsInitialized checks only the HurtInfo entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class GCPushSkillHurtInfo : PacketDistributed {
    public const int objectIdFieldNumber = 1;
    private bool hasObjectId;
    private long objectId_ = 0L;
    public bool HasObjectId {
      get { return hasObjectId; }
    }
    public long ObjectId {
      get { return objectId_; }
      set { SetObjectId(value); }
    }
    public void SetObjectId(long value) {
      hasObjectId = true;
      objectId_ = value;
    }
    
    public const int hurtInfosFieldNumber = 2;
    /// <summary>
    /// Entries keep the order they were added or decoded in; duplicates are kept.
    /// </summary>
    private pbc::PopsicleList<HurtInfo> hurtInfos_ = new pbc::PopsicleList<HurtInfo>();
    public scg::IList<HurtInfo> hurtInfosList {
      get { return pbc::Lists.AsReadOnly(hurtInfos_); }
    }
    public int hurtInfosCount {
      get { return hurtInfos_.Count; }
    }
    public HurtInfo GetHurtInfos(int index) {
      return hurtInfos_[index];
    }
    public void AddHurtInfos(HurtInfo value) {
      hurtInfos_.Add(value);
    }
    
    public const int skillIdFieldNumber = 3;
    private bool hasSkillId;
    private int skillId_ = 0;
    public bool HasSkillId {
      get { return hasSkillId; }
    }
    public int SkillId {
      get { return skillId_; }
      set { SetSkillId(value); }
    }
    public void SetSkillId(int value) {
      hasSkillId = true;
      skillId_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    override public int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasObjectId) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, ObjectId);
      }
      foreach (HurtInfo element in hurtInfosList) {
        int msgSize = element.SerializedSize();
        // Two HurtInfo entries of 5 bytes each add 2 × (1 + 1 + 5) = 14 bytes; a 200-byte entry
        // would need a 2-byte length.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      if (HasSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, SkillId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    override public void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasObjectId) {
        output.WriteInt64(1, ObjectId);
      }
      foreach (HurtInfo element in hurtInfosList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        // The prefix is the entry's size, which must match the bytes its WriteTo emits next for
        // readers to find field 3.
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasSkillId) {
        output.WriteInt32(3, SkillId);
      }
    }

    override public PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCPushSkillHurtInfo value = (GCPushSkillHurtInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return value;
          case 8: {
            value.ObjectId = input.ReadInt64();
            break;
          }
          // Tag 18 is field 2, length-delimited. Each occurrence adds a new HurtInfo, so entries
          // that arrive interleaved with fields 1 or 3 are still collected.
          case 18: {
            HurtInfo subBuilder = new HurtInfo();
            input.ReadMessage(subBuilder);
            value.AddHurtInfos(subBuilder);
            break;
          }
          // Tag 24 is field 3 as a varint; a later SkillId overwrites an earlier one.
          case 24: {
            value.SkillId = input.ReadInt32();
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
      // The scalar fields are optional and need no check; an empty list passes.
      foreach (HurtInfo element in hurtInfosList) {
        if (!element.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
  }
  
}

#endregion Designer generated code
