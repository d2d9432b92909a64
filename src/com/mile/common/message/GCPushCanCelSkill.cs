/*
 * Carries an optional 64-bit ObjectId and an optional int SkillId as protobuf varint fields 1 and
 * 2. SerializedSize and WriteTo consider only fields whose setter has run, and MergeFrom fills the
 * passed instance until the stream ends.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class GCPushCanCelSkill : PacketDistributed {
    public const int objectIdFieldNumber = 1;
    private bool hasObjectId;
    /// <summary>
    /// ObjectId is encoded with ComputeInt64Size and WriteInt64, so values up to 127 take one byte
    /// and a negative id takes ten.
    /// </summary>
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
    
    public const int skillIdFieldNumber = 2;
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
        // An ObjectId of 200 with a SkillId of 7 sizes to (1 + 2) + (1 + 1) = 5 bytes.
        size += pb::CodedOutputStream.ComputeInt64Size(1, ObjectId);
      }
      if (HasSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SkillId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    override public void WriteTo(pb::CodedOutputStream output) {
      // Called to fill the cached size; the local is not read.
      int size = SerializedSize();
      if (HasObjectId) {
        output.WriteInt64(1, ObjectId);
      }
      if (HasSkillId) {
        output.WriteInt32(2, SkillId);
      }
    }

    override public PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCPushCanCelSkill value = (GCPushCanCelSkill) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag yields 0 at the end of input, which ends the loop and hands back the filled
          // instance.
          case 0:
            return value;
          case 8: {
            value.ObjectId = input.ReadInt64();
            break;
          }
          case 16: {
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
      return true;
    }
  }
  
}

#endregion Designer generated code
