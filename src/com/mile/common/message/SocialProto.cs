/*
 * Defines four protocol buffer messages extending PacketDistributed: a chat message with room id,
 * guid, text content, send time and horn; a room-creation message; a record pairing a player id
 * with a string session id; and a single-parameter message. Each follows the same pattern: setters
 * raise a has-flag, SerializedSize sums and caches the sizes of flagged fields, and WriteTo emits
 * them in field-number order. MergeFrom dispatches on wire tags until ReadTag returns 0 and skips
 * unknown fields. None of the four holds a nested message, so IsInitialized always returns true.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  
  /// <summary>
  /// Holds int64 room id and guid, a string content, an int64 send time and an int32 horn as fields
  /// 1 to 5.
  /// </summary>
  [global::System.Serializable]
  public class ChatMsg2Soical : PacketDistributed {
    #region 构造
    public ChatMsg2Soical() {}
    #endregion

    #region 字段
    public const int roomIDFieldNumber = 1;
    private bool hasRoomID;
    private long roomID_;
    public bool HasRoomID {
        get { return hasRoomID; }
    }
    public long RoomID {
      get { return roomID_; }
      set { SetRoomID(value); }
    }
    public void SetRoomID(long value) {
      hasRoomID = true;
      roomID_ = value;
    }


    public const int guidFieldNumber = 2;
    private bool hasGuid;
    private long guid_;
    public bool HasGuid {
        get { return hasGuid; }
    }
    public long Guid {
      get { return guid_; }
      set { SetGuid(value); }
    }
    public void SetGuid(long value) {
      hasGuid = true;
      guid_ = value;
    }


    public const int contentFieldNumber = 3;
    private bool hasContent;
    /// <summary>
    /// Defaults to the empty string, so Content reads as non-null before any set, yet an unset
    /// Content is left off the wire because HasContent is false. Assigning "" raises the flag and
    /// writes 2 bytes: the tag plus a zero length.
    /// </summary>
    private string content_ = "";
    public bool HasContent {
        get { return hasContent; }
    }
    public string Content {
      get { return content_; }
      set { SetContent(value); }
    }
    public void SetContent(string value) {
      hasContent = true;
      content_ = value;
    }


    public const int sendTimeFieldNumber = 4;
    private bool hasSendTime;
    private long sendTime_;
    public bool HasSendTime {
        get { return hasSendTime; }
    }
    public long SendTime {
      get { return sendTime_; }
      set { SetSendTime(value); }
    }
    public void SetSendTime(long value) {
      hasSendTime = true;
      sendTime_ = value;
    }


    public const int hornFieldNumber = 5;
    private bool hasHorn;
    private int horn_;
    public bool HasHorn {
        get { return hasHorn; }
    }
    public int Horn {
      get { return horn_; }
      set { SetHorn(value); }
    }
    public void SetHorn(int value) {
      hasHorn = true;
      horn_ = value;
    }


    #endregion
    
    #region 序列化
    /// <summary>
    /// -1 means not yet computed. The first call stores the total, and later calls return it
    /// directly.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasRoomID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, RoomID);
      }
      if (HasGuid) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, Guid);
      }
      if (HasContent) {
        // Strings cost tag + length varint + UTF-8 byte count. "hi" is 1 + 1 + 2 = 4 bytes, and
        // each CJK character counts as three bytes, not one.
        size += pb::CodedOutputStream.ComputeStringSize(3, Content);
      }
      if (HasSendTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, SendTime);
      }
      if (HasHorn) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Horn);
      }
      
      memoizedSerializedSize = size;
      return size;
    }


    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasRoomID) {
        output.WriteInt64(1, RoomID);
      }
      if (HasGuid) {
        output.WriteInt64(2, Guid);
      }
      if (HasContent) {
        // Written as a length-delimited record (wire type 2), matching case 26 in MergeFrom.
        output.WriteString(3, Content);
      }
      if (HasSendTime) {
        output.WriteInt64(4, SendTime);
      }
      if (HasHorn) {
        output.WriteInt32(5, Horn);
      }
      
    }
    #endregion

    #region MergeFrom
    /// <summary>
    /// Casts _base to ChatMsg2Soical, which throws for any other type, and fills it in place. When
    /// a tag repeats, the later value overwrites the earlier one.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      var result = (ChatMsg2Soical)_base;
      
      while (true) {
        uint tag = input.ReadTag();
        switch(tag) { 
          case 0: {
            return result;
          }
          
          case 8: {
            result.RoomID = input.ReadInt64();
            break;
          }
          case 16: {
            result.Guid = input.ReadInt64();
            break;
          }
          // 26 = (3 << 3) | 2, so Content arrives length-delimited and ReadString decodes its
          // bytes as UTF-8.
          case 26: {
            result.Content = input.ReadString();
            break;
          }
          case 32: {
            result.SendTime = input.ReadInt64();
            break;
          }
          case 40: {
            result.Horn = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    #endregion
    
    #region 是否初始化完毕
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }
  
  /// <summary>
  /// Holds an int64 room id, an int32 type and an int64 player id as fields 1 to 3.
  /// </summary>
  [global::System.Serializable]
  public class CreateRoom2Social : PacketDistributed {
    #region 构造
    public CreateRoom2Social() {}
    #endregion

    #region 字段
    public const int roomIDFieldNumber = 1;
    private bool hasRoomID;
    private long roomID_;
    public bool HasRoomID {
        get { return hasRoomID; }
    }
    public long RoomID {
      get { return roomID_; }
      set { SetRoomID(value); }
    }
    public void SetRoomID(long value) {
      hasRoomID = true;
      roomID_ = value;
    }


    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public bool HasType {
        get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }


    public const int playerIDFieldNumber = 3;
    private bool hasPlayerID;
    private long playerID_;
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
    
    #region 序列化
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasRoomID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, RoomID);
      }
      // Type is sized as a sign-extended int32 varint, so a negative type costs 11 bytes against 2
      // for values 0 to 127.
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, PlayerID);
      }
      
      memoizedSerializedSize = size;
      return size;
    }


    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasRoomID) {
        output.WriteInt64(1, RoomID);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasPlayerID) {
        output.WriteInt64(3, PlayerID);
      }
      
    }
    #endregion

    #region MergeFrom
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      var result = (CreateRoom2Social)_base;
      
      while (true) {
        uint tag = input.ReadTag();
        switch(tag) { 
          case 0: {
            return result;
          }
          
          case 8: {
            result.RoomID = input.ReadInt64();
            break;
          }
          case 16: {
            result.Type = input.ReadInt32();
            break;
          }
          // 24 = (3 << 3) | 0, so PlayerID is read as a varint.
          case 24: {
            result.PlayerID = input.ReadInt64();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    #endregion
    
    #region 是否初始化完毕
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }
  
  /// <summary>
  /// Pairs an int64 player id under field 1 with a string session id under field 2.
  /// </summary>
  [global::System.Serializable]
  public class CreateSocialSession : PacketDistributed {
    #region 构造
    public CreateSocialSession() {}
    #endregion

    #region 字段
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_;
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


    public const int sessionIDFieldNumber = 2;
    private bool hasSessionID;
    /// <summary>
    /// Same empty-string default as ChatMsg2Soical.Content: readable before any set, but written
    /// only after SetSessionID raises the flag.
    /// </summary>
    private string sessionID_ = "";
    public bool HasSessionID {
        get { return hasSessionID; }
    }
    public string SessionID {
      get { return sessionID_; }
      set { SetSessionID(value); }
    }
    public void SetSessionID(string value) {
      hasSessionID = true;
      sessionID_ = value;
    }


    #endregion
    
    #region 序列化
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasSessionID) {
        size += pb::CodedOutputStream.ComputeStringSize(2, SessionID);
      }
      
      memoizedSerializedSize = size;
      return size;
    }


    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasSessionID) {
        output.WriteString(2, SessionID);
      }
      
    }
    #endregion

    #region MergeFrom
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      var result = (CreateSocialSession)_base;
      
      while (true) {
        uint tag = input.ReadTag();
        switch(tag) { 
          case 0: {
            return result;
          }
          
          case 8: {
            result.PlayerID = input.ReadInt64();
            break;
          }
          // 18 = (2 << 3) | 2. The session id is length-delimited, unlike the varint player id at
          // tag 8.
          case 18: {
            result.SessionID = input.ReadString();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    #endregion
    
    #region 是否初始化完毕
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }
  
  /// <summary>
  /// Holds a single int32 param as field 1. When it is unset, the message serializes to zero bytes.
  /// </summary>
  [global::System.Serializable]
  public class GGToSocialUpdateShieldMsg : PacketDistributed {
    #region 构造
    public GGToSocialUpdateShieldMsg() {}
    #endregion

    #region 字段
    public const int paramFieldNumber = 1;
    private bool hasParam;
    private int param_;
    public bool HasParam {
        get { return hasParam; }
    }
    public int Param {
      get { return param_; }
      set { SetParam(value); }
    }
    public void SetParam(int value) {
      hasParam = true;
      param_ = value;
    }


    #endregion
    
    #region 序列化
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // With Param 1 set the size is 1 tag byte + 1 value byte = 2. With nothing set it stays 0,
      // and empty input parses to an instance whose HasParam is false.
      if (HasParam) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Param);
      }
      
      memoizedSerializedSize = size;
      return size;
    }


    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasParam) {
        output.WriteInt32(1, Param);
      }
      
    }
    #endregion

    #region MergeFrom
    /// <summary>
    /// The only recognized tag is 8 (field 1, varint); every other field is skipped, and a repeated
    /// tag 8 leaves Param holding the last value read.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      var result = (GGToSocialUpdateShieldMsg)_base;
      
      while (true) {
        uint tag = input.ReadTag();
        switch(tag) { 
          case 0: {
            return result;
          }
          
          case 8: {
            result.Param = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    #endregion
    
    #region 是否初始化完毕
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }
}
