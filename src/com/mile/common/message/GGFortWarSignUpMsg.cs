/*
 * Holds a fort war id and an open-time text and converts them to and from protobuf wire bytes.
 * Setters raise a has-flag per field. SerializedSize and WriteTo include only flagged fields, in
 * field-number order. MergeFrom fills an existing instance from a stream until the end-of-input
 * tag, and the computed size is cached after its first calculation.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GGFortWarSignUpMsg : PacketDistributed {
  #region Builders
    public GGFortWarSignUpMsg() {
    }

    public const int fortWarIdFieldNumber = 1;
    private bool hasFortWarId;
    private int fortWarId_;
    public bool HasFortWarId {
      get { return hasFortWarId; }
    }
    public int FortWarId {
      get { return fortWarId_; }
      set { SetFortWarId(value); }
    }
    public void SetFortWarId(int value) {
      hasFortWarId = true;
      fortWarId_ = value;
    }

    public const int openTimeFieldNumber = 2;
    private bool hasOpenTime;
    /// <summary>
    /// OpenTime travels as a plain string; nothing here parses or checks its format.
    /// </summary>
    private string openTime_ = string.Empty;
    public bool HasOpenTime {
      get { return hasOpenTime; }
    }
    public string OpenTime {
      get { return openTime_; }
      set { SetOpenTime(value); }
    }
    public void SetOpenTime(string value) {
      hasOpenTime = true;
      openTime_ = value;
    }

    /// <summary>
    /// -1 means the size has not been computed yet; the first SerializedSize call stores its total
    /// here.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      size = 0;
      if (HasFortWarId) {
        // Example: FortWarId 7 with OpenTime "abcde" gives 2 + 7 = 9 bytes (1 tag + 1 varint for
        // the id; 1 tag + 1 length + 5 bytes for the text).
        size += pb::CodedOutputStream.ComputeInt32Size(1, FortWarId);
      }
      if (HasOpenTime) {
        size += pb::CodedOutputStream.ComputeStringSize(2, OpenTime);
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasFortWarId) {
        output.WriteInt32(1, FortWarId);
      }
      if (HasOpenTime) {
        output.WriteString(2, OpenTime);
      }
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GGFortWarSignUpMsg self = (GGFortWarSignUpMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return self;
          }
          // 8 is field 1 as a varint and 18 is field 2 length-delimited; any other tag is skipped.
          case 8: {
            self.FortWarId = input.ReadInt32();
            break;
          }
          case 18: {
            self.OpenTime = input.ReadString();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// No fields are required, so this is always true.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }
}

#endregion
