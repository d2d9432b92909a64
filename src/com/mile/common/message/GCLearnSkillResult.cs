/*
 * Carries a result code plus an old and a new skill id, each an optional int encoded as protobuf
 * varint fields 1 to 3. Setters mark fields present. SerializedSize sums only present fields and
 * caches the total, which WriteTo fills before writing fields in ascending number order. MergeFrom
 * decodes into the instance it is given, casting it to this type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class GCLearnSkillResult : PacketDistributed {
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
    
    public const int oldSkillIDFieldNumber = 2;
    private bool hasOldSkillID;
    private int oldSkillID_ = 0;
    public bool HasOldSkillID {
      get { return hasOldSkillID; }
    }
    public int OldSkillID {
      get { return oldSkillID_; }
      set { SetOldSkillID(value); }
    }
    public void SetOldSkillID(int value) {
      hasOldSkillID = true;
      oldSkillID_ = value;
    }
    
    public const int skillIDFieldNumber = 3;
    private bool hasSkillID;
    private int skillID_ = 0;
    public bool HasSkillID {
      get { return hasSkillID; }
    }
    public int SkillID {
      get { return skillID_; }
      set { SetSkillID(value); }
    }
    public void SetSkillID(int value) {
      hasSkillID = true;
      skillID_ = value;
    }
    
    /// <summary>
    /// -1 marks the cache as empty, since no encoding has a negative length.
    /// </summary>
    private int memoizedSerializedSize = -1;
    override public int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasOldSkillID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, OldSkillID);
      }
      if (HasSkillID) {
        // With all three set to small values such as 0, 5 and 12, each field costs 2 bytes and the
        // total is 6.
        size += pb::CodedOutputStream.ComputeInt32Size(3, SkillID);
      }
      memoizedSerializedSize = size;
      return size;
    }

    override public void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasOldSkillID) {
        output.WriteInt32(2, OldSkillID);
      }
      if (HasSkillID) {
        output.WriteInt32(3, SkillID);
      }
    }

    override public PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast throws InvalidCastException if a different packet type is passed in.
      GCLearnSkillResult value = (GCLearnSkillResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Each tag is the field number shifted left 3, OR the wire type, so 8, 16 and 24 are
        // fields 1, 2 and 3 as varints. A field repeated in the input keeps the last value read.
        switch (tag) {
          case 0:
            return value;
          case 8: {
            value.Result = input.ReadInt32();
            break;
          }
          case 16: {
            value.OldSkillID = input.ReadInt32();
            break;
          }
          case 24: {
            value.SkillID = input.ReadInt32();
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
