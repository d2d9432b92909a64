/*
 * Encodes and decodes a protobuf message with two optional fields, a battle flag and a relive
 * time, each sent only when set. WriteTo first triggers SerializedSize, which caches the byte
 * count. MergeFrom overwrites fields on the instance it is given until input ends.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCPushPetIsLive : PacketDistributed {
    public GCPushPetIsLive() {
    }
    
    public const int battleflagFieldNumber = 1;
    /// <summary>
    /// Only SetBattleflag sets this flag, so an assigned zero is still sent while an untouched
    /// field is omitted.
    /// </summary>
    private bool hasBattleflag;
    private int battleflag_;
    public bool HasBattleflag {
      get { return hasBattleflag; }
    }
    public int Battleflag {
      get { return battleflag_; }
      set { SetBattleflag(value); }
    }
    public void SetBattleflag(int value) {
      hasBattleflag = true;
      battleflag_ = value;
    }

    public const int reliveTimeFieldNumber = 2;
    private bool hasReliveTime;
    private long reliveTime_;
    public bool HasReliveTime {
      get { return hasReliveTime; }
    }
    public long ReliveTime {
      get { return reliveTime_; }
      set { SetReliveTime(value); }
    }
    public void SetReliveTime(long value) {
      hasReliveTime = true;
      reliveTime_ = value;
    }

    /// <summary>
    /// -1 marks the size as not yet computed; after the first call, the stored value is reused.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasBattleflag) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Battleflag);
      }
      if (HasReliveTime) {
        // The 64-bit value costs one tag byte plus 1 to 10 varint bytes. For example, 1000 takes 2
        // bytes, so the field adds 3.
        size += pb::CodedOutputStream.ComputeInt64Size(2, ReliveTime);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasBattleflag) {
        output.WriteInt32(1, Battleflag);
      }
      if (HasReliveTime) {
        output.WriteInt64(2, ReliveTime);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast requires _base to be a GCPushPetIsLive, and the same object is returned at end of
      // input.
      global::com.mile.common.message.GCPushPetIsLive result = (global::com.mile.common.message.GCPushPetIsLive) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            
            return result;
          }
          case 8: {
            result.Battleflag = input.ReadInt32();
            break;
          }
          // 16 is field 2 shifted left three bits, with varint wire type 0.
          case 16: {
            result.ReliveTime = input.ReadInt64();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // There are no nested messages or required fields, so any instance passes.
      return true;
    }
    
  }
}
