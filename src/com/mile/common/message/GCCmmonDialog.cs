/*
 * Describes a dialog payload as a PacketDistributed: an optional int32 type and a repeated list of
 * content strings, in protocol buffers wire format. AddContents appends contents in order, and
 * they can be read through contentsList, contentsCount or GetContents. SerializedSize caches the
 * byte total, WriteTo emits the type and then each content string, and MergeFrom rebuilds both
 * from the input.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
#pragma warning disable 1591, 0612

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {

  [global::System.Serializable]
  public partial class GCCmmonDialog : PacketDistributed {
    #region Fields
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public const int contentsFieldNumber = 2;
    /// <summary>
    /// The list starts empty and keeps insertion order, which is the order the strings are written
    /// and read back.
    /// </summary>
    private pbc::PopsicleList<string> contents_ = new pbc::PopsicleList<string>();
    #endregion
    #region Properties

    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    /// <summary>
    /// 
    ///消息
    /// </summary>
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }

    public scg::IList<string> contentsList {
      get { return pbc::Lists.AsReadOnly(contents_); }
    }
    public int contentsCount {
      get { return contents_.Count; }
    }
    public string GetContents(int index) {
      return contents_[index];
    }
    /// <summary>
    /// 
    ///内容
    /// </summary>
    public void AddContents(string value) {
      contents_.Add(value);
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      if (HasType) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
      }
      {
        // Each element adds its length-prefixed string size plus one tag byte for field 2. With
        // Type = 2 and the single content "hello", the total is 2 + (1 + 5) + 1 = 9 bytes.
        int dataSize = 0;
        foreach (string element in contentsList) {
          dataSize += pb::CodedOutputStream.ComputeStringSize(element);
        }
        size += dataSize;
        size += 1 * contents_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      if (contents_.Count > 0) {
        foreach (string element in contents_) {
          output.WriteString(2, element);
        }
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCCmmonDialog msg = (GCCmmonDialog) _base;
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
            msg.Type = input.ReadInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends one string, so contents already on _base are kept
            // and extended. A tag of 0 ends decoding.
            msg.AddContents(input.ReadString());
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
