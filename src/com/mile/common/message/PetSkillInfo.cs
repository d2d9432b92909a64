/*
 * Encodes two optional int32 fields as a small protobuf message. PetInfo uses this message for its
 * repeated skill entries, sizing each one and writing it with a length prefix.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class PetSkillInfo : PacketDistributed {
    public PetSkillInfo() {
    }
    
    public const int gridFieldNumber = 1;
    private bool hasGrid;
    private int grid_;
    public bool HasGrid {
      get { return hasGrid; }
    }
    public int Grid {
      get { return grid_; }
      set { SetGrid(value); }
    }
    public void SetGrid(int value) {
      hasGrid = true;
      grid_ = value;
    }

    public const int skillSidFieldNumber = 2;
    private bool hasSkillSid;
    private int skillSid_;
    public bool HasSkillSid {
      get { return hasSkillSid; }
    }
    public int SkillSid {
      get { return skillSid_; }
      set { SetSkillSid(value); }
    }
    public void SetSkillSid(int value) {
      hasSkillSid = true;
      skillSid_ = value;
    }

    /// <summary>
    /// Caching matters because PetInfo asks each entry for its size twice: once when summing and
    /// once when writing the length prefix.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasGrid) {
        // Grid 3 and SkillSid 1001 give 2 + 3 = 5 bytes, because 1001 needs a 2-byte varint.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Grid);
      }
      if (HasSkillSid) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SkillSid);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGrid) {
        output.WriteInt32(1, Grid);
      }
      if (HasSkillSid) {
        output.WriteInt32(2, SkillSid);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast requires _base to be a PetSkillInfo; later tags overwrite earlier values.
      global::com.mile.common.message.PetSkillInfo result = (global::com.mile.common.message.PetSkillInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            
            return result;
          }
          case 8: {
            result.Grid = input.ReadInt32();
            break;
          }
          case 16: {
            result.SkillSid = input.ReadInt32();
            break;
          }
          default: {
            // A false result from SkipField ends the read early and returns the fields merged so
            // far.
            if (!input.SkipField(tag)) {
              return result;
            }
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // There are only scalar fields, so every instance passes.
      return true;
    }
    
  }
  
}
