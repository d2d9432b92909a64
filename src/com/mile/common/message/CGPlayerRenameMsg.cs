/*
 * Carries a player id and a new name as an optional int64 and an optional string in a
 * protocol-buffer message. Setters mark presence, and SerializedSize and WriteTo include only
 * marked fields, in field order. MergeFrom reads varint and length-delimited tags from a coded
 * stream onto an existing instance.
 */
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGPlayerRenameMsg : PacketDistributed {
    public CGPlayerRenameMsg() {
    }
    #region Fields
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_;

    public const int newNameFieldNumber = 2;
    private bool hasNewName;
    /// <summary>
    /// Empty by default; HasNewName, not the string content, decides whether it is sent.
    /// </summary>
    private string newName_ = string.Empty;
    #endregion
    #region Properties
    public bool HasPlayerID {
      get { return hasPlayerID; }
    }
    public long PlayerID {
      get { return playerID_; }
      set { SetPlayerID(value); }
    }
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }

    public bool HasNewName {
      get { return hasNewName; }
    }
    public string NewName {
      get { return newName_; }
      set { SetNewName(value); }
    }
    public void SetNewName(string value) {
      hasNewName = true;
      newName_ = value;
    }
    #endregion

    /// <summary>
    /// Size cache; -1 means not computed, and a stored size is never recomputed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasPlayerID) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasNewName) {
        // Tag, varint length and UTF-8 bytes: a 6-byte name adds 1 + 1 + 6 = 8.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, NewName);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      // The size is not used; fields 1 and 2 are written if present.
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasNewName) {
        output.WriteString(2, NewName);
      }
    }

    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // _base must be a CGPlayerRenameMsg or the cast throws.
      CGPlayerRenameMsg _ret_msg = (CGPlayerRenameMsg)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          case 0: {
            return _ret_msg;
          }
          default: 
          {
            // Unknown tags are skipped.
            input.SkipField(tag);
            break;
          }
          // 8 = field 1 varint, read as int64.
          case 8: {
            _ret_msg.PlayerID = input.ReadInt64();
            break;
          }
          // 18 = field 2, length-delimited string.
          case 18: {
            _ret_msg.NewName = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// No required or nested fields to check.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
}
