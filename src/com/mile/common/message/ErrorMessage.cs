/*
 * Represents an error reply as a PacketDistributed: an optional int32 error code plus a repeated
 * list of string parameters, in protocol buffers wire format. AddParams appends parameters, and
 * paramsList exposes them read-only. SerializedSize caches the byte count, and WriteTo writes the
 * code and then each parameter in insertion order. MergeFrom appends every field-2 string it
 * reads.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
#pragma warning disable 1591, 0612

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {

  [global::System.Serializable]
  public partial class ErrorMessage : PacketDistributed {
    #region Fields
    public const int errorCodeFieldNumber = 1;
    private bool hasErrorCode;
    private int errorCode_;
    public const int paramsFieldNumber = 2;
    /// <summary>
    /// The list is created empty, so an error with no parameters writes nothing for field 2. Order
    /// is kept and duplicates are allowed.
    /// </summary>
    private pbc::PopsicleList<string> params_ = new pbc::PopsicleList<string>();
    #endregion
    #region Properties

    public bool HasErrorCode {
      get { return hasErrorCode; }
    }
    public int ErrorCode {
      get { return errorCode_; }
      set { SetErrorCode(value); }
    }
    /// <summary>
    /// 
    ///错误码
    /// </summary>
    public void SetErrorCode(int value) {
      hasErrorCode = true;
      errorCode_ = value;
    }

    public scg::IList<string> paramsList {
      get { return pbc::Lists.AsReadOnly(params_); }
    }
    public int paramsCount {
      get { return params_.Count; }
    }
    public string GetParams(int index) {
      return params_[index];
    }
    /// <summary>
    /// 
    ///包含各种载体参数
    /// </summary>
    public void AddParams(string value) {
      params_.Add(value);
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      if (HasErrorCode) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ErrorCode);
      }
      {
        // Each string costs its length prefix plus its UTF-8 bytes, and the 1 * Count term adds
        // one tag byte per element because tag 18 fits in one byte. For example, the params "ab"
        // and "" give (1 + 2) + (1 + 0) + 2 = 6 bytes.
        int dataSize = 0;
        foreach (string element in paramsList) {
          dataSize += pb::CodedOutputStream.ComputeStringSize(element);
        }
        size += dataSize;
        size += 1 * paramsList.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasErrorCode) {
        output.WriteInt32(1, ErrorCode);
      }
      if (params_.Count > 0) {
        foreach (string element in params_) {
          output.WriteString(2, element);
        }
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      ErrorMessage msg = (ErrorMessage) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return msg;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            msg.ErrorCode = input.ReadInt32();
            break;
          }
          case 18: {
            // Repeated field-2 entries are appended, so merging into an instance that already
            // holds parameters extends its list rather than replacing it.
            msg.AddParams(input.ReadString());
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

#endregion Designer generated code
