/*
 * Carries four optional int32 values, each paired with a presence flag that its setter raises.
 * SerializedSize adds the bytes of only the flagged fields and caches the total; WriteTo emits
 * those fields in field-number order; MergeFrom reads tags into the same instance through the
 * setters, so each field it meets becomes present. The cache is never cleared by the setters, so
 * every field should be set before the first SerializedSize or WriteTo call.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class GCClimbTowerDataResult : PacketDistributed {

    public const int sweepMaxIdFieldNumber = 1;
    /// <summary>
    /// Raised only by SetSweepMaxId, which the property setter and MergeFrom also go through; a
    /// field set to 0 is still flagged and written.
    /// </summary>
    private bool hasSweepMaxId;
    private int sweepMaxId_;
    public const int passMaxIdFieldNumber = 2;
    private bool hasPassMaxId;
    private int passMaxId_;
    public const int sweepStateFieldNumber = 3;
    private bool hasSweepState;
    private int sweepState_;
    public const int climpIdFieldNumber = 4;
    private bool hasClimpId;
    private int climpId_;
    /// <summary>
    /// -1 marks the size as not yet computed; any other value is returned as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GCClimbTowerDataResult() {
    }
    public bool HasSweepMaxId {
      get { return hasSweepMaxId; }
    }
    public int SweepMaxId {
      get { return sweepMaxId_; }
      set { SetSweepMaxId(value); }
    }
    public void SetSweepMaxId(int value) {
      hasSweepMaxId = true;
      sweepMaxId_ = value;
    }
    public bool HasPassMaxId {
      get { return hasPassMaxId; }
    }
    public int PassMaxId {
      get { return passMaxId_; }
      set { SetPassMaxId(value); }
    }
    public void SetPassMaxId(int value) {
      hasPassMaxId = true;
      passMaxId_ = value;
    }
    public bool HasSweepState {
      get { return hasSweepState; }
    }
    public int SweepState {
      get { return sweepState_; }
      set { SetSweepState(value); }
    }
    public void SetSweepState(int value) {
      hasSweepState = true;
      sweepState_ = value;
    }
    public bool HasClimpId {
      get { return hasClimpId; }
    }
    public int ClimpId {
      get { return climpId_; }
      set { SetClimpId(value); }
    }
    public void SetClimpId(int value) {
      hasClimpId = true;
      climpId_ = value;
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasSweepMaxId) {
        // Each int32 field costs one tag byte plus its varint: SweepMaxId 150 gives 1 + 2 = 3
        // bytes, while a negative value takes 1 + 10 = 11.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, SweepMaxId);
      }
      if (HasPassMaxId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, PassMaxId);
      }
      if (HasSweepState) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, SweepState);
      }
      if (HasClimpId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, ClimpId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSweepMaxId) {
        output.WriteInt32(1, SweepMaxId);
      }
      if (HasPassMaxId) {
        output.WriteInt32(2, PassMaxId);
      }
      if (HasSweepState) {
        output.WriteInt32(3, SweepState);
      }
      if (HasClimpId) {
        output.WriteInt32(4, ClimpId);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCClimbTowerDataResult _this = (GCClimbTowerDataResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Tags are field number times 8 plus wire type 0 (varint): 8, 16, 24 and 32 select fields
        // 1 to 4, and a repeated tag overwrites the earlier value.
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.SweepMaxId = input.ReadInt32();
            break;
          }
          case 16: {
            _this.PassMaxId = input.ReadInt32();
            break;
          }
          case 24: {
            _this.SweepState = input.ReadInt32();
            break;
          }
          case 32: {
            _this.ClimpId = input.ReadInt32();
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
