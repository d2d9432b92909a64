/*
 * Wire message pairing an optional integer Result (field 1) with an embedded OperateLimitBuyInfo
 * (field 2). The embedded message is framed as a length-delimited record: the outer SerializedSize
 * asks the inner one for its size, and WriteTo writes the tag, then that size as a varint, then
 * calls the inner WriteTo. MergeFrom decodes the inner record through CodedInputStream.ReadMessage
 * into a fresh OperateLimitBuyInfo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using com.mile.common;
using com.mile.common.message;
namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class GCOperateLimitBuy : PacketDistributed {
    #region Static variables
    #endregion
    #region Constructors
    public GCOperateLimitBuy() { }
    #endregion
    #region Properties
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
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasOperateLimitBuy {
      get { return hasOperateLimitBuy; }
    }
    public OperateLimitBuyInfo OperateLimitBuy {
      get { return operateLimitBuy_; }
      set { SetOperateLimitBuy(value); }
    }
    public void SetOperateLimitBuy(OperateLimitBuyInfo value) {
        hasOperateLimitBuy = true;
        operateLimitBuy_ = value;
    }
    public const int operateLimitBuyFieldNumber = 2;
    private bool hasOperateLimitBuy;
    /// <summary>
    /// Starts as an empty instance rather than null. The size and write paths rely on this because
    /// they dereference it without checking HasOperateLimitBuy, so it must not be set to null.
    /// </summary>
    private OperateLimitBuyInfo operateLimitBuy_ = new OperateLimitBuyInfo();
    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      // The embedded field is counted whether or not it was set. An empty inner message still
      // costs 1 tag byte + 1 length byte (value 0) = 2 bytes.
      int element_size = OperateLimitBuy.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) element_size) + element_size;
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
        // Unlike Result, this field is written unconditionally, which matches the size counted
        // above. A receiver therefore always sees field 2, possibly empty.
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) OperateLimitBuy.SerializedSize());
        OperateLimitBuy.WriteTo(output);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCOperateLimitBuy _this = (GCOperateLimitBuy)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          case 18: {
            // Each occurrence builds and assigns a new instance, so a second field-2 record
            // replaces the first instead of merging into it.
            OperateLimitBuyInfo _obj;
            _obj = new OperateLimitBuyInfo();
            input.ReadMessage(_obj);
            _this.OperateLimitBuy = _obj;
            break;
          }
        }
      }
    }
    public override bool IsInitialized(){
      // The inner check runs only when the field was set. OperateLimitBuyInfo.IsInitialized always
      // returns true, so this method currently always succeeds.
      if (HasOperateLimitBuy) {
        if (!OperateLimitBuy.IsInitialized()) return false;
      }
      return true;
    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
