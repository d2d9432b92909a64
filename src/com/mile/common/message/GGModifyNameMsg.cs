/*
 * Pairs a war group id with a name and converts them to and from protobuf wire bytes. Setters flag
 * each field as present. SerializedSize and WriteTo cover only flagged fields, in field order.
 * MergeFrom fills an existing instance from a stream until the end-of-input tag, and the size is
 * cached after the first call.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GGModifyNameMsg : PacketDistributed {
  #region Builders
    public GGModifyNameMsg() {
    }

    public const int warGroupIdFieldNumber = 1;
    private bool hasWarGroupId;
    private long warGroupId_;
    public bool HasWarGroupId {
      get { return hasWarGroupId; }
    }
    public long WarGroupId {
      get { return warGroupId_; }
      set { SetWarGroupId(value); }
    }
    public void SetWarGroupId(long value) {
      hasWarGroupId = true;
      warGroupId_ = value;
    }

    public const int nameFieldNumber = 2;
    private bool hasName;
    /// <summary>
    /// Empty, not null, until set; HasName tells an explicitly set empty name from an unset one,
    /// and only the set one is written.
    /// </summary>
    private string name_ = string.Empty;
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
      set { SetName(value); }
    }
    public void SetName(string value) {
      hasName = true;
      name_ = value;
    }

    /// <summary>
    /// -1 means no size has been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      size = 0;
      if (HasWarGroupId) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, WarGroupId);
      }
      if (HasName) {
        // A string counts as tag + length varint + UTF-8 bytes: a 3-letter ASCII name is 1 + 1 + 3
        // = 5 bytes, while non-ASCII characters take more than one byte each.
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasWarGroupId) {
        output.WriteInt64(1, WarGroupId);
      }
      if (HasName) {
        output.WriteString(2, Name);
      }
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GGModifyNameMsg self = (GGModifyNameMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return self;
          }
          // 8 = field 1 as a varint; 18 = field 2 length-delimited; all other tags are skipped.
          case 8: {
            self.WarGroupId = input.ReadInt64();
            break;
          }
          case 18: {
            self.Name = input.ReadString();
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
      return true;
    }
    #endregion
  }
}

#endregion
