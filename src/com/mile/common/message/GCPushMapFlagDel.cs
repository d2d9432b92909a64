/*
 * Carries one optional int64 Id as protocol buffer field 1, included in the size and output only
 * after SetId or the Id setter has run.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using com.mile.common.message;
namespace com.mile.common.message {
  #region Messages  
  [global::System.Serializable]
  public class GCPushMapFlagDel : PacketDistributed {
    public const int idFieldNumber = 1;
    private bool hasId;
    private long id_;
    public bool HasId {
      get { return hasId; }
    }
    public long Id {
      get { return id_; }
      set { SetId(value); }
    }
    /// <summary>
    /// Marks Id as present; no member here clears the flag again.
    /// </summary>
    public void SetId(long value) {
      hasId = true;
      id_ = value;
    }
    /// <summary>
    /// Cached on the first SerializedSize call and not recomputed, so set Id first.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasId) {
        // Id 1000 costs 1 tag byte plus a 2-byte varint, 3 in all; a negative Id takes a 10-byte
        // varint.
        size += pb::CodedOutputStream.ComputeInt64Size(1, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt64(1, Id);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCPushMapFlagDel parent = (GCPushMapFlagDel)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return parent;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // Tag 8 is field 1 with varint wire type, read as a 64-bit value; a repeat overwrites.
            parent.Id = input.ReadInt64();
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
