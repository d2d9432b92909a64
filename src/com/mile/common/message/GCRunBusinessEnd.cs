/*
 * Holds three optional integers, Money, IdendityExp and Result, and encodes them as protocol
 * buffer varint fields 1, 2 and 3. A field is written only after its setter runs, so an instance
 * with nothing set encodes to zero bytes. MergeFrom fills an existing instance from a stream and
 * keeps the last value seen for each field.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pc = global::Google.ProtocolBuffers.Collections;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region GCRunBusinessEnd
  [global::System.Serializable]
  public class GCRunBusinessEnd : PacketDistributed {
    public const int moneyFieldNumber = 1;
    private bool hasMoney;
    private int money_;

    public const int idendityExpFieldNumber = 2;
    private bool hasIdendityExp;
    private int idendityExp_;

    public const int resultFieldNumber = 3;
    private bool hasResult;
    private int result_;

    /// <summary>
    /// Is -1 until SerializedSize first runs. After that, the setters do not update it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GCRunBusinessEnd() {}

    public bool HasMoney {
      get { return hasMoney; }
    }
    public int Money {
      get { return money_; }
      set { SetMoney(value); }
    }
    public void SetMoney(int value) {
      hasMoney = true;
      money_ = value;
    }

    public bool HasIdendityExp {
      get { return hasIdendityExp; }
    }
    public int IdendityExp {
      get { return idendityExp_; }
      set { SetIdendityExp(value); }
    }
    public void SetIdendityExp(int value) {
      hasIdendityExp = true;
      idendityExp_ = value;
    }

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

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasMoney) {
        // With Money 100, IdendityExp 20 and Result 0 all set, the total is 2 + 2 + 2 = 6 bytes.
        // Money 1000 needs a two-byte varint, which makes the total 7.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Money);
      }
      if (HasIdendityExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, IdendityExp);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the size cache before writing.
      int size = SerializedSize();
      if (HasMoney) {
        output.WriteInt32(1, Money);
      }
      if (HasIdendityExp) {
        output.WriteInt32(2, IdendityExp);
      }
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCRunBusinessEnd output = (global::com.mile.common.message.GCRunBusinessEnd) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return output;
          }
          // Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type.
          case 8: {
            output.Money = input.ReadInt32();
            break;
          }
          case 16: {
            output.IdendityExp = input.ReadInt32();
            break;
          }
          case 24: {
            output.Result = input.ReadInt32();
            break;
          }
          default: {
            // Fields with other numbers or wire types are skipped, not stored.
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
  #endregion
}

#endregion Designer generated code
