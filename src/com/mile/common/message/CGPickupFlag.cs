/*
 * Carries one optional int64 FlagGuid as protocol buffer field 1; the field is counted in the size
 * and written only after it has been set.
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
  public class CGPickupFlag : PacketDistributed {
    public const int flagGuidFieldNumber = 1;
    private bool hasFlagGuid;
    private long flagGuid_;
    public bool HasFlagGuid {
      get { return hasFlagGuid; }
    }
    public long FlagGuid {
      get { return flagGuid_; }
      set { SetFlagGuid(value); }
    }
    public void SetFlagGuid(long value) {
      hasFlagGuid = true;
      flagGuid_ = value;
    }
    /// <summary>
    /// Starts at -1 to mean not yet computed; once filled it is returned as is, so set FlagGuid
    /// before the first size or write.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasFlagGuid) {
        // Int64 varints carry 7 bits per byte: FlagGuid 1000 needs 2 bytes plus 1 tag byte, and
        // any negative value needs 10 bytes.
        size += pb::CodedOutputStream.ComputeInt64Size(1, FlagGuid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasFlagGuid) {
        output.WriteInt64(1, FlagGuid);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CGPickupFlag parent = (CGPickupFlag)_base;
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
            // Tag 8 is field 1 with varint wire type; a later occurrence overwrites an earlier
            // one.
            parent.FlagGuid = input.ReadInt64();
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
