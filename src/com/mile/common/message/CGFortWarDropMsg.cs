/*
 * Carries one optional int32, FortWarId, as field 1. The setter marks the field present.
 * SerializedSize counts it and WriteTo writes it only when present, and MergeFrom sets it again
 * from tag 8 while skipping unknown tags.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class CGFortWarDropMsg : PacketDistributed {
    private bool hasFortWarId;
    public bool HasFortWarId {
      get { return hasFortWarId; }
    }
    private int fortWarId_;
    public int FortWarId {
      get { return fortWarId_; }
      set { SetFortWarId(value); }
    }
    public const int fortWarIdFieldNumber = 1;
    /// <summary>
    /// Presence is marked for any value, including 0, so a zero id is still written.
    /// </summary>
    public void SetFortWarId(int value) {
      hasFortWarId = true;
      fortWarId_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The size is cached after the first computation and never recomputed, so FortWarId should be
    /// set beforehand. For example, FortWarId 5 takes 1 tag byte plus 1 varint byte, 2 bytes in
    /// total.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasFortWarId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, FortWarId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasFortWarId) {
        output.WriteInt32(1, FortWarId);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGFortWarDropMsg _this = (CGFortWarDropMsg)(object)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Tag 8 is field 1 as a varint. If it appears twice, the later value replaces the
          // earlier one.
          case 8: {
            _this.FortWarId = input.ReadInt32();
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
#endregion
