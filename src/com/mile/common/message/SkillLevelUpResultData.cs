/*
 * Holds an old and a new skill id as two optional int32 protobuf fields. Has-flags track them so
 * that only fields that were assigned reach the wire. SerializedSize sums and caches the encoded
 * length, and WriteTo writes field 1 and then field 2. MergeFrom decodes tags from a
 * CodedInputStream onto an existing instance and passes over any field it does not recognise.
 * Because MergeFrom assigns through the properties, every decoded field comes back marked present.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.FieldAccess;
using pbc = global::Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[global::System.Serializable]
	public class SkillLevelUpResultData :PacketDistributed {
    #region properties 
    public const int oldSkillIdFieldNumber = 1;
    private bool hasOldSkillId;
    private int oldSkillId_;
    public const int newSkillIdFieldNumber = 2;
    private bool hasNewSkillId;
    private int newSkillId_;
    #region getter and setter
    public bool HasOldSkillId {
      get { return hasOldSkillId; }
    }
    /// <summary>
    /// Returns 0 while unset, so check HasOldSkillId to tell an unset field from a real 0.
    /// </summary>
    public int OldSkillId {
      get { return oldSkillId_; }
      set { SetOldSkillId(value); }
    }

    public void SetOldSkillId(int value) {
      hasOldSkillId = true;
      oldSkillId_ = value;
    }
    public bool HasNewSkillId {
      get { return hasNewSkillId; }
    }
    public int NewSkillId {
      get { return newSkillId_; }
      set { SetNewSkillId(value); }
    }

    public void SetNewSkillId(int value) {
      hasNewSkillId = true;
      newSkillId_ = value;
    }
    #endregion
    /// <summary>
    /// -1 means not yet computed. Once filled, the total is reused no matter what is set
    /// afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasOldSkillId) {
        size += CodedOutputStream.ComputeInt32Size(1, OldSkillId);
      }
      if (HasNewSkillId) {
        // For example, NewSkillId 150 takes 1 tag byte plus 2 varint bytes, which is 3. Together
        // with OldSkillId 7 (2 bytes), the total is 5.
        size += CodedOutputStream.ComputeInt32Size(2, NewSkillId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasOldSkillId) {
        output.WriteInt32(1, OldSkillId);
      }
      if (HasNewSkillId) {
        output.WriteInt32(2, NewSkillId);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) {
		// If _base is not a SkillLevelUpResultData, this is null and the first recognised field
		// throws.
		SkillLevelUpResultData _res = _base as SkillLevelUpResultData;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // The end of the input reads as tag 0 and returns the filled instance.
          case 0: {
              return _res;
            }
          default: {
              // SkipField uses the wire type in the tag to step over an unrecognised field, so its
              // payload is not misread as the next tag.
              input.SkipField(tag);
              break;
            }
          case 8: {
              _res.OldSkillId = input.ReadInt32();
              break;
            }
          case 16: {
              _res.NewSkillId = input.ReadInt32();
              break;
            }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
}
