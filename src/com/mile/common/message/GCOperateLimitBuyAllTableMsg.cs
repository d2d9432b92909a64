/*
 * Wire message carrying a list of OperateLimitBuyInfo records as repeated protobuf field 1. Each
 * element is framed on its own, in list order: tag 10 ((1 << 3) | 2), a varint length, then the
 * element bytes. MergeFrom reverses this by reading each framed record into a new element and
 * appending it.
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
  public class GCOperateLimitBuyAllTableMsg : PacketDistributed {
    #region Static variables
    #endregion
    #region Constructors
    public GCOperateLimitBuyAllTableMsg() { }
    #endregion
    #region Properties
    /// <summary>
    /// Callers get a read-only wrapper, so elements are added only through AddOperateLimitBuy.
    /// </summary>
    public scg::IList<OperateLimitBuyInfo> operateLimitBuyList {
      get { return pbc::Lists.AsReadOnly(operateLimitBuy_); }
    }
    public int operateLimitBuyCount {
      get { return operateLimitBuy_.Count; }
    }
    /// <summary>
    /// index must lie in 0..operateLimitBuyCount-1.
    /// </summary>
    public OperateLimitBuyInfo GetOperateLimitBuy(int index) {
      return operateLimitBuy_[index];
    }
    public void AddOperateLimitBuy(OperateLimitBuyInfo value) {
      operateLimitBuy_.Add(value);
    }
    public const int operateLimitBuyFieldNumber = 1;
    private pbc::PopsicleList<OperateLimitBuyInfo> operateLimitBuy_ = new pbc::PopsicleList<OperateLimitBuyInfo>();
    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Each element costs 1 tag byte, the varint length, then its own bytes. A 130-byte element
      // costs 1 + 2 + 130 = 133 bytes, because lengths above 127 need two varint bytes. An empty
      // list costs 0.
      foreach (OperateLimitBuyInfo element in operateLimitBuyList) {
        int element_size = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) element_size) + element_size;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (OperateLimitBuyInfo element in operateLimitBuyList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCOperateLimitBuyAllTableMsg _this = (GCOperateLimitBuyAllTableMsg)_base;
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
          case 10: {
            OperateLimitBuyInfo _obj;
            _obj = new OperateLimitBuyInfo();
            input.ReadMessage(_obj);
            // Appends without clearing, so merging into an instance that already has elements
            // extends its list.
            _this.AddOperateLimitBuy(_obj);
            break;
          }
        }
      }
    }
    public override bool IsInitialized(){
      // Returns false as soon as any element reports uninitialized. An empty list passes.
      foreach (OperateLimitBuyInfo element in operateLimitBuyList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
