/*
 * Carries three optional int32 values, a money type, a target and a count, as a protocol-buffer
 * message. Each setter marks its field present. SerializedSize and WriteTo cover only present
 * fields, in order 1, 2, 3, and MergeFrom decodes them from a coded stream onto a supplied
 * instance.
 */
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGCurrencyExchange : PacketDistributed {
    public CGCurrencyExchange() {
    }
    #region Fields
    public const int moneyTypeFieldNumber = 1;
    /// <summary>
    /// Presence flag; an unset field is left out of the size and the output, whatever its stored
    /// value.
    /// </summary>
    private bool hasMoneyType;
    private int moneyType_;

    public const int targetFieldNumber = 2;
    private bool hasTarget;
    private int target_;

    public const int numFieldNumber = 3;
    private bool hasNum;
    private int num_;
    #endregion
    #region Properties
    public bool HasMoneyType {
      get { return hasMoneyType; }
    }
    public int MoneyType {
      get { return moneyType_; }
      set { SetMoneyType(value); }
    }
    public void SetMoneyType(int value) {
      hasMoneyType = true;
      moneyType_ = value;
    }

    public bool HasTarget {
      get { return hasTarget; }
    }
    public int Target {
      get { return target_; }
      set { SetTarget(value); }
    }
    public void SetTarget(int value) {
      hasTarget = true;
      target_ = value;
    }

    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
      set { SetNum(value); }
    }
    public void SetNum(int value) {
      hasNum = true;
      num_ = value;
    }
    #endregion

    /// <summary>
    /// Cache for SerializedSize; -1 means not yet computed, and a computed value is never reset.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasMoneyType) {
        // One tag byte plus the varint: a MoneyType of 5 costs 2 bytes and 200 costs 3, while a
        // negative value is sign-extended to ten varint bytes, 11 in all.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, MoneyType);
      }
      if (HasTarget) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Target);
      }
      if (HasNum) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Num);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasMoneyType) {
        // Written in the same order and under the same conditions that SerializedSize counts, so
        // the two stay in agreement.
        output.WriteInt32(1, MoneyType);
      }
      if (HasTarget) {
        output.WriteInt32(2, Target);
      }
      if (HasNum) {
        output.WriteInt32(3, Num);
      }
    }

    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // _base must be a CGCurrencyExchange, or the cast throws InvalidCastException; the same
      // object is filled and returned.
      CGCurrencyExchange _ret_msg = (CGCurrencyExchange)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          // A tag of 0 marks end of input and ends decoding.
          case 0: {
            return _ret_msg;
          }
          default: 
          {
            input.SkipField(tag);
            break;
          }
          // Tags are field << 3 | wire type: 8, 16 and 24 are fields 1, 2 and 3 as varints; a
          // repeated tag overwrites the earlier value.
          case 8: {
            _ret_msg.MoneyType = input.ReadInt32();
            break;
          }
          case 16: {
            _ret_msg.Target = input.ReadInt32();
            break;
          }
          case 24: {
            _ret_msg.Num = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Scalar fields only and none required, so the check always succeeds.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
}
