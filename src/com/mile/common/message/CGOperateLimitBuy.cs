/*
 * Carries one optional integer, Id, as protobuf field 1, and encodes it by hand with the
 * Google.ProtocolBuffers coded streams. SerializedSize computes and caches the byte count, and
 * WriteTo emits the field only when it has been set. MergeFrom reads tags until the input ends and
 * fills the instance passed as _base.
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
  public class CGOperateLimitBuy : PacketDistributed {
    #region Static variables
    #endregion
    #region Constructors
    public CGOperateLimitBuy() { }
    #endregion
    #region Properties
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    /// <summary>
    /// Storing any value, including 0, marks the field present so it goes on the wire. An Id that
    /// was never set is left out entirely.
    /// </summary>
    public void SetId(int value) {
        hasId = true;
        id_ = value;
    }
    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The size is a tag byte plus a varint: Id 5 gives 1 + 1 = 2 bytes, while a negative Id takes
    /// a 10-byte varint, 11 bytes in all. The result is cached, so set Id before the first call.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGOperateLimitBuy _this = (CGOperateLimitBuy)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag returns 0 at the end of input, which ends the loop and returns the filled
          // instance.
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.Id = input.ReadInt32();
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
