/*
 * Packs a repeated list of TransformersInfo sub-messages as field 1, together with three optional
 * int32 values, TransId, IsTransformers and Result, as fields 2 to 4. Each list entry is written
 * as its own length-prefixed field-1 record. SerializedSize therefore asks every element for its
 * size before the outer total is cached, and WriteTo asks again when it writes each prefix.
 * MergeFrom appends one new TransformersInfo per field-1 record and overwrites the scalars.
 * IsInitialized passes only if every list element reports itself initialized. The list and scalars
 * should be filled before the first size or write call, because the cached total is kept.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class GCInitTransformers : PacketDistributed {
    public const int transformersInfoListFieldNumber = 1;
    /// <summary>
    /// The list starts empty rather than null. Elements are only appended; no code here removes or
    /// replaces them.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.TransformersInfo> transformersInfoList_ = new pbc::PopsicleList<global::com.mile.common.message.TransformersInfo>();
    public const int transIdFieldNumber = 2;
    private bool hasTransId;
    private int transId_;
    public const int isTransformersFieldNumber = 3;
    private bool hasIsTransformers;
    private int isTransformers_;
    public const int resultFieldNumber = 4;
    private bool hasResult;
    private int result_;
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns a read-only wrapper over the backing list, so callers add entries through
    /// AddTransformersInfoList.
    /// </summary>
    public scg::IList<global::com.mile.common.message.TransformersInfo> transformersInfoListList {
      get { return pbc::Lists.AsReadOnly(transformersInfoList_); }
    }
    public int transformersInfoListCount {
      get { return transformersInfoList_.Count; }
    }
    public global::com.mile.common.message.TransformersInfo GetTransformersInfoList(int index) {
      return transformersInfoList_[index];
    }
    public void AddTransformersInfoList(com.mile.common.message.TransformersInfo value) {
      transformersInfoList_.Add(value);
    }

    public bool HasTransId { get { return hasTransId; } }
    public int TransId { get { return transId_; } set { SetTransId(value); } }
    public void SetTransId(int value) { hasTransId = true; transId_ = value; }

    public bool HasIsTransformers { get { return hasIsTransformers; } }
    public int IsTransformers { get { return isTransformers_; } set { SetIsTransformers(value); } }
    public void SetIsTransformers(int value) { hasIsTransformers = true; isTransformers_ = value; }

    public bool HasResult { get { return hasResult; } }
    public int Result { get { return result_; } set { SetResult(value); } }
    public void SetResult(int value) { hasResult = true; result_ = value; }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        // Each element costs a tag, a length prefix and its body. An element of 5 bytes adds 1 + 1
        // + 5 = 7. An element of 200 bytes adds 1 + 2 + 200 = 203, because 200 needs a two-byte
        // varint.
        foreach (com.mile.common.message.TransformersInfo element in transformersInfoListList) {
          int msgSize = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        if (HasTransId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, TransId);
        }
        if (HasIsTransformers) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, IsTransformers);
        }
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Elements are written in list order. Each one is tag 1 with the length-delimited wire type,
      // then the varint body length, then the body itself, and the length must match what the
      // element then writes.
      foreach (com.mile.common.message.TransformersInfo element in transformersInfoListList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasTransId) {
        output.WriteInt32(2, TransId);
      }
      if (HasIsTransformers) {
        output.WriteInt32(3, IsTransformers);
      }
      if (HasResult) {
        output.WriteInt32(4, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      uint tag;
      GCInitTransformers _result = (GCInitTransformers)_base;
      while (true) {
        tag = input.ReadTag();
        if(tag == 0) {
            return _result;
        }
        switch (tag) {
          // Tag 10 is field 1 with the length-delimited wire type. Each occurrence builds a fresh
          // element and appends it, so several records yield several list entries in arrival
          // order.
          case 10: {
            com.mile.common.message.TransformersInfo subBuilder = new com.mile.common.message.TransformersInfo();
            input.ReadMessage(subBuilder);
            _result.AddTransformersInfoList(subBuilder);
            break;
          }
          case 16: {
            _result.TransId = input.ReadInt32();
            break;
          }
          case 24: {
            _result.IsTransformers = input.ReadInt32();
            break;
          }
          case 32: {
            _result.Result = input.ReadInt32();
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
        // Returns false at the first element that fails its own check. An empty list counts as
        // initialized.
        foreach (com.mile.common.message.TransformersInfo element in transformersInfoListList) {
          if (!element.IsInitialized()) return false;
        }
        return true;
    }
  }
  #endregion

}
