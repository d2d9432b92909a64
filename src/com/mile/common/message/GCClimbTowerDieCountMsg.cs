/*
 * Carries one optional int32 count. Its setter raises a presence flag; SerializedSize and WriteTo
 * include the field only when that flag is up, and MergeFrom fills it from tag 8 through the
 * setter. The size is cached after the first computation.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class GCClimbTowerDieCountMsg : PacketDistributed {

    public const int countFieldNumber = 1;
    /// <summary>
    /// Stays false until SetCount runs, and while false the message encodes to zero bytes.
    /// </summary>
    private bool hasCount;
    private int count_;
    private int memoizedSerializedSize = -1;
    public GCClimbTowerDieCountMsg() {
    }
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
      set { SetCount(value); }
    }
    public void SetCount(int value) {
      hasCount = true;
      count_ = value;
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasCount) {
        // A Count of 1 takes 2 bytes (tag plus one varint byte); 300 takes 3.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Count);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasCount) {
        output.WriteInt32(1, Count);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCClimbTowerDieCountMsg _this = (GCClimbTowerDieCountMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Tag 8 is field 1 with varint wire type.
          case 8: {
            _this.Count = input.ReadInt32();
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
      return true;
    }
    
  }
  
}
