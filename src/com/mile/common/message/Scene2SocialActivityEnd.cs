/*
 * Wire message with three optional int32 fields, Sid, Batch and ServerID (numbers 1 to 3), and one
 * optional string, ConfigContent (number 4). Each setter records presence in a has-flag.
 * SerializedSize and WriteTo consult the same flags in the same order, so the cached size matches
 * the bytes written. MergeFrom maps tags 8, 16, 24 and 34 back to the setters.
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
  public class Scene2SocialActivityEnd : PacketDistributed {
    #region Static variables
    #endregion
    #region Constructors
    public Scene2SocialActivityEnd() { }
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
    public bool HasBatch {
      get { return hasBatch; }
    }
    public int Batch {
      get { return batch_; }
      set { SetBatch(value); }
    }
    public void SetBatch(int value) {
        hasBatch = true;
        batch_ = value;
    }
    public const int batchFieldNumber = 2;
    private bool hasBatch;
    private int batch_;
    public bool HasServerID {
      get { return hasServerID; }
    }
    public int ServerID {
      get { return serverID_; }
      set { SetServerID(value); }
    }
    public void SetServerID(int value) {
        hasServerID = true;
        serverID_ = value;
    }
    public const int serverIDFieldNumber = 3;
    private bool hasServerID;
    private int serverID_;
    public bool HasConfigContent {
      get { return hasConfigContent; }
    }
    public string ConfigContent {
      get { return configContent_; }
      set { SetConfigContent(value); }
    }
    /// <summary>
    /// Presence comes from the flag, not the text, so any string assigned here is written.
    /// </summary>
    public void SetConfigContent(string value) {
        hasConfigContent = true;
        configContent_ = value;
    }
    public const int configContentFieldNumber = 4;
    private bool hasConfigContent;
    private string configContent_ = "";
    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// ConfigContent costs its tag, a varint length and its UTF-8 bytes, so a 200-byte string adds
    /// 1 + 2 + 200 = 203 bytes. Sid 7 alone would add 2. The total is cached, so finish setting
    /// fields before the first call.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasSid) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Sid);
      }
      if (HasBatch) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Batch);
      }
      if (HasServerID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ServerID);
      }
      if (HasConfigContent) {
        size += pb::CodedOutputStream.ComputeStringSize(4, ConfigContent);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSid) {
        output.WriteInt32(1, Sid);
      }
      if (HasBatch) {
        output.WriteInt32(2, Batch);
      }
      if (HasServerID) {
        output.WriteInt32(3, ServerID);
      }
      if (HasConfigContent) {
        // WriteString writes the length prefix and UTF-8 bytes that ComputeStringSize counted
        // above.
        output.WriteString(4, ConfigContent);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a Scene2SocialActivityEnd, or the cast throws.
      Scene2SocialActivityEnd _this = (Scene2SocialActivityEnd)_base;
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
          // If a field appears more than once in the input, the last value read wins.
          case 8: {
            _this.Sid = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Batch = input.ReadInt32();
            break;
          }
          case 24: {
            _this.ServerID = input.ReadInt32();
            break;
          }
          // 34 is (4 << 3) | 2, a length-delimited string. A field 4 sent as a varint would carry
          // tag 32 and fall through to the default skip.
          case 34: {
            _this.ConfigContent = input.ReadString();
            break;
          }
        }
      }
    }
    /// <summary>
    /// No field is required, so this always returns true.
    /// </summary>
    public override bool IsInitialized(){
      return true;
    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
