/*
 * Wraps a single optional int64 PlayerID in a protocol buffers message. The setter raises
 * HasPlayerID, and only then do SerializedSize and WriteTo include field 1, while MergeFrom fills
 * it from tag 8.
 */
namespace com.mile.common.message {
  #region GCApplyCaptain
  [global::System.Serializable]
  public class GCApplyCaptain : PacketDistributed {
    #region PlayerID
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_ = 0L;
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
    #endregion
    /// <summary>
    /// Caches the size from the first SerializedSize call; -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GCApplyCaptain() {
    }

    /// <summary>
    /// PlayerID 1000 gives 1 tag byte plus 2 varint bytes = 3; negative ids take 10 varint bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasPlayerID) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
    }
    
    /// <summary>
    /// Loops until tag 0 marks the end of input, skipping unknown fields; the cast throws if _base
    /// is another message type.
    /// </summary>
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCApplyCaptain _this = (GCApplyCaptain) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.PlayerID = input.ReadInt64();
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
