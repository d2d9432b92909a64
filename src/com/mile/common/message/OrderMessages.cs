/*
 * Four order messages for a top-up purchase, each a set of optional fields with Has flags that it
 * sizes, writes and reads in protocol-buffer wire format. CGCreateOrder carries the Charge row id,
 * GCCreateOrderBack returns a result, an order id and a charge id, CGGetOrderState asks about an
 * order id and GCOrderStateBack answers with its state. In every class SerializedSize caches the
 * summed bytes of the set fields, WriteTo writes those fields in field-number order, and MergeFrom
 * reads tags until the input ends, overwriting fields with the values it reads.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  // Order messages (MessageID 10601 to 10604) in the style of MissingMessages.cs: fields are
  // numbered 1..n in the order below, each written only when its Has flag is set.
  #region Messages
  /// <summary>
  /// Asks the server to open an order for one Charge row (a top-up pack).
  /// </summary>
  [global::System.Serializable]
  public class CGCreateOrder : PacketDistributed {
    public const int chargeIdFieldNumber = 1;
    private bool hasChargeId;
    private int chargeId_;
    public bool HasChargeId => hasChargeId;
    public int ChargeId { get => chargeId_; set => SetChargeId(value); }
    /// <summary>
    /// Setting any value, 0 included, marks the field present, so it is then written: ChargeId 0
    /// costs 1 tag byte + 1 value byte, while an unset id costs nothing.
    /// </summary>
    public void SetChargeId(int value) { hasChargeId = true; chargeId_ = value; }

    /// <summary>
    /// -1 means not computed yet; the first SerializedSize call stores the total here and later
    /// calls reuse it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Charge id 150 takes 1 tag byte + 2 varint bytes = 3, since varints carry 7 bits per byte
      // and 150 is above 127.
      if (HasChargeId) size += pb::CodedOutputStream.ComputeInt32Size(1, ChargeId);
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasChargeId) output.WriteInt32(1, ChargeId);
    }

    /// <summary>
    /// _base must be a CGCreateOrder, else the cast throws; fields are written into it and it is
    /// also the return value.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGCreateOrder result = (CGCreateOrder)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag returns 0 once the input is used up, the normal way out of the loop.
          case 0:
            return result;
          // Tag 8 is field 1 as a varint (1 << 3 | 0); other tags are skipped so added fields
          // don't stop reading.
          case 8: result.ChargeId = input.ReadInt32(); break;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Every field is optional, so any instance counts as complete.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }

  /// <summary>
  /// The order the server opened for CGCreateOrder: Result 1 is success, OrderId is handed to the payment SDK.
  /// </summary>
  [global::System.Serializable]
  public class GCCreateOrderBack : PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult => hasResult;
    public int Result { get => result_; set => SetResult(value); }
    public void SetResult(int value) { hasResult = true; result_ = value; }

    public const int orderIdFieldNumber = 2;
    private bool hasOrderId;
    /// <summary>
    /// Starts as the empty string rather than null; while hasOrderId is false it is not written.
    /// </summary>
    private string orderId_ = "";
    public bool HasOrderId => hasOrderId;
    public string OrderId { get => orderId_; set => SetOrderId(value); }
    public void SetOrderId(string value) { hasOrderId = true; orderId_ = value; }

    public const int chargeIdFieldNumber = 3;
    private bool hasChargeId;
    private int chargeId_;
    public bool HasChargeId => hasChargeId;
    public int ChargeId { get => chargeId_; set => SetChargeId(value); }
    public void SetChargeId(int value) { hasChargeId = true; chargeId_ = value; }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      // String size is tag + length prefix + UTF-8 bytes: an order id of 20 ASCII characters takes
      // 1 + 1 + 20 = 22 bytes.
      if (HasOrderId) size += pb::CodedOutputStream.ComputeStringSize(2, OrderId);
      if (HasChargeId) size += pb::CodedOutputStream.ComputeInt32Size(3, ChargeId);
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Fields are written in ascending field-number order, the same order SerializedSize counted
      // them.
      if (HasResult) output.WriteInt32(1, Result);
      if (HasOrderId) output.WriteString(2, OrderId);
      if (HasChargeId) output.WriteInt32(3, ChargeId);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCCreateOrderBack result = (GCCreateOrderBack)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          // Tags 8, 18 and 24 are fields 1 (varint), 2 (length-delimited string) and 3 (varint); a
          // field seen twice keeps the later value.
          case 8: result.Result = input.ReadInt32(); break;
          case 18: result.OrderId = input.ReadString(); break;
          case 24: result.ChargeId = input.ReadInt32(); break;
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

  /// <summary>
  /// Asks the server whether an order has been paid and delivered.
  /// </summary>
  [global::System.Serializable]
  public class CGGetOrderState : PacketDistributed {
    public const int orderIdFieldNumber = 1;
    private bool hasOrderId;
    private string orderId_ = "";
    public bool HasOrderId => hasOrderId;
    public string OrderId { get => orderId_; set => SetOrderId(value); }
    public void SetOrderId(string value) { hasOrderId = true; orderId_ = value; }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // The order id is the only field, so a message with no id set serializes to 0 bytes.
      if (HasOrderId) size += pb::CodedOutputStream.ComputeStringSize(1, OrderId);
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasOrderId) output.WriteString(1, OrderId);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGGetOrderState result = (CGGetOrderState)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          // Tag 10 is field 1 with wire type 2, the length-delimited order id string.
          case 10: result.OrderId = input.ReadString(); break;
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

  /// <summary>
  /// An order's state: State 1 is paid and delivered, 0 not paid.
  /// </summary>
  [global::System.Serializable]
  public class GCOrderStateBack : PacketDistributed {
    public const int orderIdFieldNumber = 1;
    private bool hasOrderId;
    private string orderId_ = "";
    public bool HasOrderId => hasOrderId;
    public string OrderId { get => orderId_; set => SetOrderId(value); }
    public void SetOrderId(string value) { hasOrderId = true; orderId_ = value; }

    public const int stateFieldNumber = 2;
    private bool hasState;
    private int state_;
    public bool HasState => hasState;
    public int State { get => state_; set => SetState(value); }
    public void SetState(int value) { hasState = true; state_ = value; }

    public const int chargeIdFieldNumber = 3;
    private bool hasChargeId;
    private int chargeId_;
    public bool HasChargeId => hasChargeId;
    public int ChargeId { get => chargeId_; set => SetChargeId(value); }
    public void SetChargeId(int value) { hasChargeId = true; chargeId_ = value; }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasOrderId) size += pb::CodedOutputStream.ComputeStringSize(1, OrderId);
      // State 1 takes 1 tag byte + 1 value byte = 2, and State 0 the same once set, since the Has
      // flag, not the value, decides whether it is written.
      if (HasState) size += pb::CodedOutputStream.ComputeInt32Size(2, State);
      if (HasChargeId) size += pb::CodedOutputStream.ComputeInt32Size(3, ChargeId);
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasOrderId) output.WriteString(1, OrderId);
      if (HasState) output.WriteInt32(2, State);
      if (HasChargeId) output.WriteInt32(3, ChargeId);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCOrderStateBack result = (GCOrderStateBack)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          // Here field 1 is the string (tag 10) and field 2 the int (tag 16), the reverse of
          // GCCreateOrderBack, where 8 is the result and 18 the order id.
          case 10: result.OrderId = input.ReadString(); break;
          case 16: result.State = input.ReadInt32(); break;
          case 24: result.ChargeId = input.ReadInt32(); break;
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
  #endregion
}
