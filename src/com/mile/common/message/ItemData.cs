/*
 * Holds three optional int32 fields, Bid, Sid and Num, as protobuf fields 1, 2 and 3, each with
 * its own has-flag. It is the innermost message here: SweepAward nests a list of these as
 * length-delimited field 1. The parent uses this type's SerializedSize as the length prefix it
 * writes before calling WriteTo.
 */
namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class ItemData : PacketDistributed {
    public const int bidFieldNumber = 1;
    private bool hasBid;
    private int bid_;
    public bool HasBid {
      get {
        return hasBid;
      }
    }
    public int Bid {
      get { return bid_; }
      set { SetBid(value); }
    }
    /// <summary>
    /// Any assignment marks Bid present, so 0 is written as two bytes rather than omitted.
    /// </summary>
    public void SetBid(int value) {
      hasBid = true;
      bid_ = value;
    }

    public const int sidFieldNumber = 2;
    private bool hasSid;
    private int sid_;
    public bool HasSid {
      get {
        return hasSid;
      }
    }
    public int Sid {
      get { return sid_; }
      set { SetSid(value); }
    }
    public void SetSid(int value) {
      hasSid = true;
      sid_ = value;
    }

    public const int numFieldNumber = 3;
    private bool hasNum;
    private int num_;
    public bool HasNum {
      get {
        return hasNum;
      }
    }
    public int Num {
      get { return num_; }
      set { SetNum(value); }
    }
    public void SetNum(int value) {
      hasNum = true;
      num_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      // With Bid 1, Sid 2 and Num 3, each field costs one tag byte plus one value byte, 6 bytes in
      // all; unset fields add nothing.
      size = 0;
      if (HasBid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Bid);
      }
      if (HasSid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Sid);
      }
      if (HasNum) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Num);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasBid) {
        output.WriteInt32(1, Bid);
      }
      if (HasSid) {
        output.WriteInt32(2, Sid);
      }
      if (HasNum) {
        output.WriteInt32(3, Num);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.ItemData _this = (global::com.mile.common.message.ItemData)_base;
      while (true) {
        // Tags 8, 16 and 24 are fields 1 to 3 with the varint wire type; ReadTag gives 0 when the
        // input ends.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
              return _this;
            }
          case 8: {
              _this.Bid = input.ReadInt32();
            break;
          }
          case 16: {
              _this.Sid = input.ReadInt32();
            break;
          }
          case 24: {
              _this.Num = input.ReadInt32();
            break;
          }
          default: {
              // Unknown fields are consumed and discarded.
              input.SkipField(tag);
              break;
          }}
      }
    }

    /// <summary>
    /// No field is required, so this always returns true, which also lets the checks in SweepAward
    /// pass for every item.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }

  #endregion

}
