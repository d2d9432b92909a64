/*
 * Carries two optional int32 fields, ChargeId (field 1) and State (field 2). Setters mark
 * presence. SerializedSize and WriteTo skip absent fields and otherwise handle field 1 before
 * field 2. MergeFrom rebuilds both from tags 8 and 16 and ignores other tags.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class GCFirstChargeInfo : PacketDistributed {
    private bool hasChargeId;
    public bool HasChargeId {
      get { return hasChargeId; }
    }
    private int chargeId_;
    public int ChargeId {
      get { return chargeId_; }
      set { SetChargeId(value); }
    }
    public const int chargeIdFieldNumber = 1;
    /// <summary>
    /// Marks ChargeId present for any value, so 0 is encoded.
    /// </summary>
    public void SetChargeId(int value) {
      hasChargeId = true;
      chargeId_ = value;
    }
    
    private bool hasState;
    public bool HasState {
      get { return hasState; }
    }
    private int state_;
    public int State {
      get { return state_; }
      set { SetState(value); }
    }
    public const int stateFieldNumber = 2;
    /// <summary>
    /// Marks State present even when it is 0.
    /// </summary>
    public void SetState(int value) {
      hasState = true;
      state_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Computed once and then cached, so both fields must be set before the first call. For
    /// example, ChargeId 300 (3 bytes) plus State 1 (2 bytes) gives 5. With neither set it is 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasChargeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ChargeId);
      }
      if (HasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, State);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasChargeId) {
        output.WriteInt32(1, ChargeId);
      }
      if (HasState) {
        output.WriteInt32(2, State);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCFirstChargeInfo _this = (GCFirstChargeInfo)(object)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Tag 8 is field 1 as a varint. The last occurrence wins.
          case 8: {
            _this.ChargeId = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 as a varint, decoded into State.
          case 16: {
            _this.State = input.ReadInt32();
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
