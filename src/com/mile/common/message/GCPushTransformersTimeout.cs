/*
 * Sends a repeated list of TransformersInfo sub-messages as field 1, plus two optional int32
 * values, TransId as field 2 and Result as field 3. It has the layout of GCInitTransformers
 * without the IsTransformers field, so Result moves to field 3 and tag 24 here means Result.
 * SerializedSize and WriteTo walk the list in order and give each element a tag and a length
 * prefix. MergeFrom appends elements and overwrites the scalars, and IsInitialized checks every
 * element.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class GCPushTransformersTimeout : PacketDistributed {
    public const int transformersInfoListFieldNumber = 1;
    /// <summary>
    /// The list starts empty. Elements are only appended, either by AddTransformersInfoList or by
    /// MergeFrom.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.TransformersInfo> transformersInfoList_ = new pbc::PopsicleList<global::com.mile.common.message.TransformersInfo>();
    public const int transIdFieldNumber = 2;
    private bool hasTransId;
    private int transId_;
    public const int resultFieldNumber = 3;
    private bool hasResult;
    private int result_;
    private int memoizedSerializedSize = -1;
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

    public bool HasResult { get { return hasResult; } }
    public int Result { get { return result_; } set { SetResult(value); } }
    public void SetResult(int value) { hasResult = true; result_ = value; }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        // Two elements of 4 and 10 bytes add (1 + 1 + 4) + (1 + 1 + 10) = 18 bytes before the
        // scalar fields are counted.
        foreach (com.mile.common.message.TransformersInfo element in transformersInfoListList) {
          int msgSize = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        if (HasTransId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, TransId);
        }
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // The list goes out before TransId and Result, matching field order. Each element's size is
      // queried again here for its length prefix, and after its first call that comes from the
      // element's own cached value.
      foreach (com.mile.common.message.TransformersInfo element in transformersInfoListList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasTransId) {
        output.WriteInt32(2, TransId);
      }
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      uint tag;
      GCPushTransformersTimeout _result = (GCPushTransformersTimeout)_base;
      while (true) {
        tag = input.ReadTag();
        if(tag == 0) {
            return _result;
        }
        switch (tag) {
          // Tag 10 is field 1, length-delimited. Each record becomes a new element appended in
          // arrival order, so a list that already holds entries in _base grows rather than being
          // replaced.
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
        // An empty list passes. Otherwise, the first element that fails its check makes the whole
        // message fail.
        foreach (com.mile.common.message.TransformersInfo element in transformersInfoListList) {
          if (!element.IsInitialized()) return false;
        }
        return true;
    }
  }
  #endregion

}
