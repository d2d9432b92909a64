/*
 * Wire message holding one optional integer, Sid, as protobuf field 1. SerializedSize, WriteTo and
 * MergeFrom agree on that field number and on the varint wire type, so tag 8 ((1 << 3) | 0) is the
 * only tag decoded. Any other tag is skipped, so input carrying fields this class does not define
 * still parses.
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
  public class GCOperateEnd : PacketDistributed {
    #region Static variables
    #endregion
    #region Constructors
    public GCOperateEnd() { }
    #endregion
    #region Properties
    public bool HasSid {
      get { return hasSid; }
    }
    public int Sid {
      get { return sid_; }
      set { SetSid(value); }
    }
    public void SetSid(int value) {
        hasSid = true;
        sid_ = value;
    }
    public const int sidFieldNumber = 1;
    private bool hasSid;
    private int sid_;
    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// -1 marks the cache as empty. After the first call, the stored count is returned without
    /// looking at Sid again.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasSid) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Sid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSid) {
        output.WriteInt32(1, Sid);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCOperateEnd _this = (GCOperateEnd)_base;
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
          // If field 1 appears more than once in the input, each occurrence overwrites the last,
          // so the final value read wins.
          case 8: {
            _this.Sid = input.ReadInt32();
            break;
          }
        }
      }
    }
    public override bool IsInitialized(){
      return true;
    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
