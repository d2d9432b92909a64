/*
 * Wraps one optional int32, a drug id, as a protocol-buffer message, with a presence flag, a
 * cached encoded size, a conditional writer and a reader that stops at tag 0.
 */
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGSetDrug : PacketDistributed {
    public CGSetDrug() {
    }
    #region Fields
    public const int drugIdFieldNumber = 1;
    private bool hasDrugId;
    /// <summary>
    /// Sent only once SetDrugId has marked it present.
    /// </summary>
    private int drugId_;
    #endregion
    #region Properties
    public bool HasDrugId {
      get { return hasDrugId; }
    }
    public int DrugId {
      get { return drugId_; }
      set { SetDrugId(value); }
    }
    public void SetDrugId(int value) {
      hasDrugId = true;
      drugId_ = value;
    }
    #endregion

    /// <summary>
    /// -1 until the first size call, whose result is then kept.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasDrugId) {
        // Tag byte plus varint: 150 costs 1 + 2 = 3 bytes.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, DrugId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasDrugId) {
        output.WriteInt32(1, DrugId);
      }
    }

    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // The supplied instance must be a CGSetDrug; it is updated in place.
      CGSetDrug _ret_msg = (CGSetDrug)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          case 0: {
            return _ret_msg;
          }
          default: 
          {
            // Tags other than 8 are skipped.
            input.SkipField(tag);
            break;
          }
          // 8 = field 1 varint; the last occurrence wins.
          case 8: {
            _ret_msg.DrugId = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// No required or nested fields, so this is always true.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
}
