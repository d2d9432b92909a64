/*
 * Protocol-buffer message classes for packets passed between scene, social and center servers,
 * each extending PacketDistributed and holding optional fields, each with a presence flag. Setters
 * store a value and raise its flag. SerializedSize adds up the encoded bytes and caches the total
 * on the first call. WriteTo emits fields in ascending field-number order, matching that total.
 * MergeFrom reads tags until the stream reports 0, fills matching fields on the object passed in
 * and skips unknown tags. IsInitialized checks nested messages only when their flags are set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages
  /// <summary>
  /// Carries a ReportItemData, a StallData and an optional 64-bit player id. The two nested
  /// messages start as fresh instances, so they always exist and are always encoded, even when
  /// never assigned.
  /// </summary>
  [global::System.Serializable]
  public class Scene2SocialUpShelf : PacketDistributed {
    public Scene2SocialUpShelf() {}
    public const int itemDataFieldNumber = 1;
    /// <summary>
    /// Raised only by SetItemData (and so by the ItemData setter). It is not consulted when sizing
    /// or writing, only by IsInitialized.
    /// </summary>
    private bool hasItemData;
    /// <summary>
    /// Starts as an empty instance rather than null, so SerializedSize and WriteTo can dereference
    /// it without a presence check.
    /// </summary>
    private global::com.mile.common.message.ReportItemData itemData_ = new global::com.mile.common.message.ReportItemData();
    public bool HasItemData {
      get { return hasItemData; }
    }
    public global::com.mile.common.message.ReportItemData ItemData {
      get { return itemData_; }
      set { SetItemData(value); }
    }
    /// <summary>
    /// Stores the reference as given, without copying. A null here would make the later
    /// unconditional ItemData.SerializedSize() call throw NullReferenceException.
    /// </summary>
    public void SetItemData(global::com.mile.common.message.ReportItemData value) {
      hasItemData = true;
      itemData_ = value;
    }
    
    public const int stallDataFieldNumber = 2;
    private bool hasStallData;
    private global::com.mile.common.message.StallData stallData_ = new global::com.mile.common.message.StallData();
    public bool HasStallData {
      get { return hasStallData; }
    }
    public global::com.mile.common.message.StallData StallData {
      get { return stallData_; }
      set { SetStallData(value); }
    }
    public void SetStallData(global::com.mile.common.message.StallData value) {
      hasStallData = true;
      stallData_ = value;
    }
    
    public const int playerIDFieldNumber = 3;
    private bool hasPlayerID;
    /// <summary>
    /// Stays 0 until set. Because HasPlayerID gates both sizing and writing, an unset id and an
    /// explicit 0 encode differently: field 3 is absent in the first case and present in the
    /// second.
    /// </summary>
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
    
    /// <summary>
    /// -1 means "not yet computed". No setter resets it, so every field must be set before the
    /// first SerializedSize or WriteTo call; the number returned reflects the fields as they were
    /// at that first call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each nested message costs a tag byte, a varint length prefix and its own body. For example,
    /// an ItemData body of 200 bytes adds 1 + 2 + 200 = 203, since 200 needs two varint bytes. A
    /// PlayerID of 300 adds 1 tag byte + 2 varint bytes = 3.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int msgSize = ItemData.SerializedSize();
        // Field numbers 1 to 15 give tags below 128, so ComputeTagSize returns 1 here. The length
        // prefix is 1 byte for bodies up to 127 bytes and 2 bytes up to 16383.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      {
        int msgSize = StallData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      // Only the scalar is gated by its flag. The two nested blocks above are counted
      // unconditionally, mirroring WriteTo.
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, PlayerID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// The write order must match what SerializedSize counted, because an enclosing message
    /// prefixes this one with that length.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Computing the size first fills the cache, so any later size query returns the same value
      // that was in effect when writing began.
      int size = SerializedSize();
      // Tag byte is (1 << 3) | 2 = 10: field 1, length-delimited wire type. The body length
      // follows as a varint, then the body bytes.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) ItemData.SerializedSize());
      ItemData.WriteTo(output);
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) StallData.SerializedSize());
      StallData.WriteTo(output);
      if (HasPlayerID) {
        // WriteInt64 emits tag 24 and then the value as a varint. A negative id takes the full 10
        // varint bytes.
        output.WriteInt64(3, PlayerID);
      }
    }
    
    /// <summary>
    /// Decodes into the object passed as _base, not into this instance, and returns that same
    /// object. Fields absent from the input keep whatever values _base already held.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			// A _base of any other runtime type makes this cast throw InvalidCastException before
			// any input is read.
			Scene2SocialUpShelf _this = (Scene2SocialUpShelf)_base;
      while (true) {
        // ReadTag yields 0 at the end of the input or of the current length limit, which is the
        // only exit from this loop.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            // Unknown field numbers, or known numbers with an unexpected wire type, land here and
            // are skipped. Older readers therefore tolerate newer senders.
            input.SkipField(tag);
            break;
          }
          // 10 = (1 << 3) | 2, the tag written for ItemData.
          case 10: {
            // A fresh instance is filled and then assigned, so a second occurrence of field 1
            // replaces the first one instead of merging into it.
            global::com.mile.common.message.ReportItemData subBuilder = new global::com.mile.common.message.ReportItemData();
            input.ReadMessage(subBuilder);
            _this.ItemData = subBuilder;
            break;
          }
          case 18: {
            global::com.mile.common.message.StallData subBuilder = new global::com.mile.common.message.StallData();
            input.ReadMessage(subBuilder);
            _this.StallData = subBuilder;
            break;
          }
          // 24 = (3 << 3) | 0: field 3 sent as a varint.
          case 24: {
            _this.PlayerID = input.ReadInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Returns false only when a nested message whose flag is set reports itself uninitialized. A
    /// default nested instance with its flag down is never checked.
    /// </summary>
    public override bool IsInitialized() {
      if (HasItemData) {
        if (!ItemData.IsInitialized()) return false;
      }
      if (HasStallData) {
        if (!StallData.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
  #region Messages
  /// <summary>
  /// Field layout, tags and encoding are identical to Scene2SocialUpShelf (item 1, stall 2, player
  /// 3). Bytes written by either class decode field-for-field into the other.
  /// </summary>
  [global::System.Serializable]
  public class Scene2SocialUpShelfCheck : PacketDistributed {
    public Scene2SocialUpShelfCheck() {}
    public const int itemDataFieldNumber = 1;
    private bool hasItemData;
    /// <summary>
    /// Unset, this default instance still takes part in SerializedSize and WriteTo, yielding an
    /// empty length-delimited field 1.
    /// </summary>
    private global::com.mile.common.message.ReportItemData itemData_ = new global::com.mile.common.message.ReportItemData();
    public bool HasItemData {
      get { return hasItemData; }
    }
    public global::com.mile.common.message.ReportItemData ItemData {
      get { return itemData_; }
      set { SetItemData(value); }
    }
    public void SetItemData(global::com.mile.common.message.ReportItemData value) {
      hasItemData = true;
      itemData_ = value;
    }
    
    public const int stallDataFieldNumber = 2;
    private bool hasStallData;
    private global::com.mile.common.message.StallData stallData_ = new global::com.mile.common.message.StallData();
    public bool HasStallData {
      get { return hasStallData; }
    }
    public global::com.mile.common.message.StallData StallData {
      get { return stallData_; }
      set { SetStallData(value); }
    }
    public void SetStallData(global::com.mile.common.message.StallData value) {
      hasStallData = true;
      stallData_ = value;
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
    
    /// <summary>
    /// The cached total is computed once. Later SetPlayerID calls do not change it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        // The nested object's size is taken as-is, so any change to the nested object must be made
        // before this outer size is first computed.
        int msgSize = ItemData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      {
        int msgSize = StallData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      // A player id set to 1 adds 2 bytes: tag 24 plus a one-byte varint.
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, PlayerID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // Called for its caching effect before the fields are emitted.
      int size = SerializedSize();
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) ItemData.SerializedSize());
      ItemData.WriteTo(output);
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) StallData.SerializedSize());
      StallData.WriteTo(output);
      if (HasPlayerID) {
        output.WriteInt64(3, PlayerID);
      }
    }
    
    /// <summary>
    /// The switch holds the same tag set as Scene2SocialUpShelf.MergeFrom: 10, 18 and 24.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			Scene2SocialUpShelfCheck _this = (Scene2SocialUpShelfCheck)_base;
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
          case 10: {
            global::com.mile.common.message.ReportItemData subBuilder = new global::com.mile.common.message.ReportItemData();
            input.ReadMessage(subBuilder);
            _this.ItemData = subBuilder;
            break;
          }
          // 18 = (2 << 3) | 2: StallData as a length-delimited embedded message.
          case 18: {
            global::com.mile.common.message.StallData subBuilder = new global::com.mile.common.message.StallData();
            input.ReadMessage(subBuilder);
            _this.StallData = subBuilder;
            break;
          }
          case 24: {
            _this.PlayerID = input.ReadInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Only nested messages whose flags are raised are validated. The scalar player id has no
    /// bearing here.
    /// </summary>
    public override bool IsInitialized() {
      if (HasItemData) {
        if (!ItemData.IsInitialized()) return false;
      }
      if (HasStallData) {
        if (!StallData.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
  #region Messages
  /// <summary>
  /// Eight optional scalars: five int32 counters and limits plus two strings and a server id. Every
  /// field is sized and written only when its flag is raised.
  /// </summary>
  [global::System.Serializable]
  public class ServerInfo : PacketDistributed {
    public ServerInfo() {}
    public const int onlineFieldNumber = 1;
    private bool hasOnline;
    private int online_;
    public bool HasOnline {
      get { return hasOnline; }
    }
    public int Online {
      get { return online_; }
      set { SetOnline(value); }
    }
    public void SetOnline(int value) {
      hasOnline = true;
      online_ = value;
    }
    
    public const int onlineMaxFieldNumber = 2;
    private bool hasOnlineMax;
    private int onlineMax_;
    public bool HasOnlineMax {
      get { return hasOnlineMax; }
    }
    public int OnlineMax {
      get { return onlineMax_; }
      set { SetOnlineMax(value); }
    }
    public void SetOnlineMax(int value) {
      hasOnlineMax = true;
      onlineMax_ = value;
    }
    
    public const int serverKeyFieldNumber = 3;
    private bool hasServerKey;
    /// <summary>
    /// Defaults to the empty string, not null, so reading ServerKey before it is set is harmless.
    /// An unset key is simply omitted from the encoding.
    /// </summary>
    private string serverKey_ = "";
    public bool HasServerKey {
      get { return hasServerKey; }
    }
    public string ServerKey {
      get { return serverKey_; }
      set { SetServerKey(value); }
    }
    public void SetServerKey(string value) {
      hasServerKey = true;
      serverKey_ = value;
    }
    
    public const int hostFieldNumber = 4;
    private bool hasHost;
    private string host_ = "";
    public bool HasHost {
      get { return hasHost; }
    }
    public string Host {
      get { return host_; }
      set { SetHost(value); }
    }
    public void SetHost(string value) {
      hasHost = true;
      host_ = value;
    }
    
    public const int serverIDFieldNumber = 5;
    private bool hasServerID;
    private int serverID_;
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
    
    public const int accountFieldNumber = 6;
    private bool hasAccount;
    private int account_;
    public bool HasAccount {
      get { return hasAccount; }
    }
    public int Account {
      get { return account_; }
      set { SetAccount(value); }
    }
    public void SetAccount(int value) {
      hasAccount = true;
      account_ = value;
    }
    
    public const int accountMaxFieldNumber = 7;
    private bool hasAccountMax;
    private int accountMax_;
    public bool HasAccountMax {
      get { return hasAccountMax; }
    }
    public int AccountMax {
      get { return accountMax_; }
      set { SetAccountMax(value); }
    }
    public void SetAccountMax(int value) {
      hasAccountMax = true;
      accountMax_ = value;
    }
    
    public const int queueMaxFieldNumber = 8;
    private bool hasQueueMax;
    private int queueMax_;
    public bool HasQueueMax {
      get { return hasQueueMax; }
    }
    public int QueueMax {
      get { return queueMax_; }
      set { SetQueueMax(value); }
    }
    public void SetQueueMax(int value) {
      hasQueueMax = true;
      queueMax_ = value;
    }
    
    /// <summary>
    /// Same -1 sentinel scheme as the other messages. Set every field first, because the cache is
    /// never cleared.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// With only Online = 5 and ServerKey = "abc" set, the total is (1 + 1) + (1 + 1 + 3) = 7. The
    /// string costs a tag byte, a length byte and three UTF-8 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasOnline) {
        // A negative int32 is sign-extended to 64 bits for the varint, so it costs 1 + 10 = 11
        // bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Online);
      }
      if (HasOnlineMax) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, OnlineMax);
      }
      if (HasServerKey) {
        // The cost of a string is based on its UTF-8 byte count, so non-ASCII characters can take
        // 2 to 4 bytes each.
        size += pb::CodedOutputStream.ComputeStringSize(3, ServerKey);
      }
      if (HasHost) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Host);
      }
      if (HasServerID) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, ServerID);
      }
      if (HasAccount) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Account);
      }
      if (HasAccountMax) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, AccountMax);
      }
      if (HasQueueMax) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, QueueMax);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Emits fields in ascending field-number order, the same order SerializedSize counts them.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasOnline) {
        output.WriteInt32(1, Online);
      }
      if (HasOnlineMax) {
        output.WriteInt32(2, OnlineMax);
      }
      if (HasServerKey) {
        output.WriteString(3, ServerKey);
      }
      if (HasHost) {
        output.WriteString(4, Host);
      }
      if (HasServerID) {
        output.WriteInt32(5, ServerID);
      }
      if (HasAccount) {
        output.WriteInt32(6, Account);
      }
      if (HasAccountMax) {
        output.WriteInt32(7, AccountMax);
      }
      if (HasQueueMax) {
        output.WriteInt32(8, QueueMax);
      }
    }
    
    /// <summary>
    /// The tags are (field &lt;&lt; 3) | wire type. Int fields use wire type 0, giving 8, 16, 40,
    /// 48, 56 and 64; the strings use type 2, giving 26 and 34.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			ServerInfo _this = (ServerInfo)_base;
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
          case 8: {
            // Each assignment goes through the setter, so a decoded field raises its flag even
            // when the received value is 0.
            _this.Online = input.ReadInt32();
            break;
          }
          case 16: {
            _this.OnlineMax = input.ReadInt32();
            break;
          }
          case 26: {
            // 26 = (3 << 3) | 2. ReadString consumes a length prefix and that many UTF-8 bytes.
            _this.ServerKey = input.ReadString();
            break;
          }
          case 34: {
            _this.Host = input.ReadString();
            break;
          }
          case 40: {
            _this.ServerID = input.ReadInt32();
            break;
          }
          case 48: {
            _this.Account = input.ReadInt32();
            break;
          }
          case 56: {
            _this.AccountMax = input.ReadInt32();
            break;
          }
          case 64: {
            _this.QueueMax = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// There are no nested messages, so there is nothing to validate.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion
  #region Messages
  /// <summary>
  /// Two optional strings, field 1 and field 2, each omitted from the encoding when unset.
  /// </summary>
  [global::System.Serializable]
  public class Social2CenterReport : PacketDistributed {
    public Social2CenterReport() {}
    public const int channelFieldNumber = 1;
    private bool hasChannel;
    private string channel_ = "";
    public bool HasChannel {
      get { return hasChannel; }
    }
    public string Channel {
      get { return channel_; }
      set { SetChannel(value); }
    }
    public void SetChannel(string value) {
      hasChannel = true;
      channel_ = value;
    }
    
    public const int hostFieldNumber = 2;
    private bool hasHost;
    private string host_ = "";
    public bool HasHost {
      get { return hasHost; }
    }
    public string Host {
      get { return host_; }
      set { SetHost(value); }
    }
    public void SetHost(string value) {
      hasHost = true;
      host_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// An empty object sizes to 0. Channel = "ab" alone gives 1 + 1 + 2 = 4.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasChannel) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Channel);
      }
      if (HasHost) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Host);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Nothing is written when neither flag is raised, which yields a zero-length body.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasChannel) {
        output.WriteString(1, Channel);
      }
      if (HasHost) {
        output.WriteString(2, Host);
      }
    }
    
    /// <summary>
    /// 10 and 18 here are length-delimited string tags for fields 1 and 2. A repeat of either tag
    /// overwrites the earlier value.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			Social2CenterReport _this = (Social2CenterReport)_base;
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
          case 10: {
            _this.Channel = input.ReadString();
            break;
          }
          case 18: {
            _this.Host = input.ReadString();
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
  
  #region Messages
  /// <summary>
  /// Carries only the two nested messages, both encoded even when unset because each starts as an
  /// empty instance.
  /// </summary>
  [global::System.Serializable]
  public class Social2SceneDecrItem : PacketDistributed {
    public Social2SceneDecrItem() {}
    public const int itemDataFieldNumber = 1;
    private bool hasItemData;
    private global::com.mile.common.message.ReportItemData itemData_ = new global::com.mile.common.message.ReportItemData();
    public bool HasItemData {
      get { return hasItemData; }
    }
    public global::com.mile.common.message.ReportItemData ItemData {
      get { return itemData_; }
      set { SetItemData(value); }
    }
    public void SetItemData(global::com.mile.common.message.ReportItemData value) {
      hasItemData = true;
      itemData_ = value;
    }
    
    public const int stallDataFieldNumber = 2;
    private bool hasStallData;
    private global::com.mile.common.message.StallData stallData_ = new global::com.mile.common.message.StallData();
    public bool HasStallData {
      get { return hasStallData; }
    }
    public global::com.mile.common.message.StallData StallData {
      get { return stallData_; }
      set { SetStallData(value); }
    }
    public void SetStallData(global::com.mile.common.message.StallData value) {
      hasStallData = true;
      stallData_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// For two empty nested messages the total is (1 + 1 + 0) * 2 = 4 bytes: a tag and a zero
    /// length for each.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int msgSize = ItemData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      {
        int msgSize = StallData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Unlike the optional scalars in other classes, neither field here is skipped. The output
    /// always contains tags 10 and 18.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      // Asks the nested object for its size a second time. That value must equal what was counted
      // above, or the length prefix will not match the body that follows.
      output.WriteRawVarint32((uint) ItemData.SerializedSize());
      ItemData.WriteTo(output);
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) StallData.SerializedSize());
      StallData.WriteTo(output);
    }
    
    /// <summary>
    /// Same tag handling as the nested part of Scene2SocialUpShelf.MergeFrom. Any other tag,
    /// including 24, is skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			Social2SceneDecrItem _this = (Social2SceneDecrItem)_base;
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
          case 10: {
            global::com.mile.common.message.ReportItemData subBuilder = new global::com.mile.common.message.ReportItemData();
            // ReadMessage bounds the nested parse to the received length, so the nested MergeFrom
            // stops at that limit rather than at the end of the whole stream.
            input.ReadMessage(subBuilder);
            _this.ItemData = subBuilder;
            break;
          }
          case 18: {
            global::com.mile.common.message.StallData subBuilder = new global::com.mile.common.message.StallData();
            input.ReadMessage(subBuilder);
            _this.StallData = subBuilder;
            break;
          }
        }
      }
    }
    /// <summary>
    /// Validation runs only for nested messages that a setter or a decode has flagged.
    /// </summary>
    public override bool IsInitialized() {
      if (HasItemData) {
        if (!ItemData.IsInitialized()) return false;
      }
      if (HasStallData) {
        if (!StallData.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
  #region Messages
  /// <summary>
  /// Two 64-bit ids and a 32-bit server id, all optional varints under field numbers 1 to 3.
  /// </summary>
  [global::System.Serializable]
  public class Social2SceneDelRole : PacketDistributed {
    public Social2SceneDelRole() {}
    public const int accountIDFieldNumber = 1;
    private bool hasAccountID;
    private long accountID_;
    public bool HasAccountID {
      get { return hasAccountID; }
    }
    public long AccountID {
      get { return accountID_; }
      set { SetAccountID(value); }
    }
    public void SetAccountID(long value) {
      hasAccountID = true;
      accountID_ = value;
    }
    
    public const int playerIDFieldNumber = 2;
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
    
    public const int serverIDFieldNumber = 3;
    private bool hasServerID;
    private int serverID_;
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
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// AccountID = 1, PlayerID = 2 and ServerID = 3 give 2 + 2 + 2 = 6 bytes: each is a one-byte
    /// tag plus a one-byte varint.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasAccountID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, AccountID);
      }
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, PlayerID);
      }
      if (HasServerID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ServerID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the size cache before writing. Fields are emitted in the same order they were
      // counted.
      int size = SerializedSize();
      if (HasAccountID) {
        output.WriteInt64(1, AccountID);
      }
      if (HasPlayerID) {
        output.WriteInt64(2, PlayerID);
      }
      if (HasServerID) {
        output.WriteInt32(3, ServerID);
      }
    }
    
    /// <summary>
    /// 8, 16 and 24 are fields 1, 2 and 3 in varint form. ServerID is read as int32, so a sender
    /// using int64 for field 3 would have its value truncated by ReadInt32.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			Social2SceneDelRole _this = (Social2SceneDelRole)_base;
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
          case 8: {
            _this.AccountID = input.ReadInt64();
            break;
          }
          case 16: {
            _this.PlayerID = input.ReadInt64();
            break;
          }
          case 24: {
            _this.ServerID = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Holds only scalars, so it is always considered initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion
  #region Messages
  /// <summary>
  /// A player id and a team id, both optional int64 fields.
  /// </summary>
  [global::System.Serializable]
  public class Social2SceneDelTeamCache : PacketDistributed {
    public Social2SceneDelTeamCache() {}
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
    
    public const int teamIDFieldNumber = 2;
    private bool hasTeamID;
    private long teamID_;
    public bool HasTeamID {
      get { return hasTeamID; }
    }
    public long TeamID {
      get { return teamID_; }
      set { SetTeamID(value); }
    }
    public void SetTeamID(long value) {
      hasTeamID = true;
      teamID_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // With both ids unset the size is 0. Both set to 1 gives 2 + 2 = 4.
      size = 0;
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasTeamID) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, TeamID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasTeamID) {
        output.WriteInt64(2, TeamID);
      }
    }
    
    /// <summary>
    /// Decodes onto _base. When the input carries only tag 8, TeamID and its flag keep their
    /// previous state.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			Social2SceneDelTeamCache _this = (Social2SceneDelTeamCache)_base;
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
          case 8: {
            _this.PlayerID = input.ReadInt64();
            break;
          }
          case 16: {
            _this.TeamID = input.ReadInt64();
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
  #region Messages
  /// <summary>
  /// Has no fields, so the packet type itself carries the whole meaning.
  /// </summary>
  [global::System.Serializable]
  public class Social2SceneForceOfficeLine : PacketDistributed {
    public Social2SceneForceOfficeLine() {}
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Always 0 once computed. The caching pattern is kept so the class matches its siblings.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Emits no bytes, so the encoded body is empty.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }
    
    /// <summary>
    /// Every incoming tag is skipped until ReadTag returns 0. Any fields a sender adds are
    /// discarded.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			Social2SceneForceOfficeLine _this = (Social2SceneForceOfficeLine)_base;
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
        }
      }
    }
    /// <summary>
    /// No fields means nothing to validate.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion
  #region Messages
  /// <summary>
  /// Extends the two nested messages with three optional scalars: a result code, a type and a
  /// seller id.
  /// </summary>
  [global::System.Serializable]
  public class Social2SceneIncrItem : PacketDistributed {
    public Social2SceneIncrItem() {}
    public const int itemDataFieldNumber = 1;
    private bool hasItemData;
    private global::com.mile.common.message.ReportItemData itemData_ = new global::com.mile.common.message.ReportItemData();
    public bool HasItemData {
      get { return hasItemData; }
    }
    public global::com.mile.common.message.ReportItemData ItemData {
      get { return itemData_; }
      set { SetItemData(value); }
    }
    public void SetItemData(global::com.mile.common.message.ReportItemData value) {
      hasItemData = true;
      itemData_ = value;
    }
    
    public const int stallDataFieldNumber = 2;
    private bool hasStallData;
    private global::com.mile.common.message.StallData stallData_ = new global::com.mile.common.message.StallData();
    public bool HasStallData {
      get { return hasStallData; }
    }
    public global::com.mile.common.message.StallData StallData {
      get { return stallData_; }
      set { SetStallData(value); }
    }
    public void SetStallData(global::com.mile.common.message.StallData value) {
      hasStallData = true;
      stallData_ = value;
    }
    
    public const int resultFieldNumber = 3;
    private bool hasResult;
    /// <summary>
    /// Defaults to 0 with the flag down. Only an explicit set or a decoded tag 24 makes it part of
    /// the encoding.
    /// </summary>
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }
    
    public const int typeFieldNumber = 4;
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
    
    public const int sellerIdFieldNumber = 5;
    private bool hasSellerId;
    private long sellerId_;
    public bool HasSellerId {
      get { return hasSellerId; }
    }
    public long SellerId {
      get { return sellerId_; }
      set { SetSellerId(value); }
    }
    public void SetSellerId(long value) {
      hasSellerId = true;
      sellerId_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// With empty nested messages and Result = 1 only, the total is 2 + 2 + 2 = 6: two empty
    /// length-delimited fields plus tag 24 and a one-byte value.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int msgSize = ItemData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      {
        int msgSize = StallData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      // The scalars below are counted only when flagged. The nested blocks above are not gated.
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Type);
      }
      if (HasSellerId) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, SellerId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // Output order is fields 1 through 5, exactly as SerializedSize summed them.
      int size = SerializedSize();
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) ItemData.SerializedSize());
      ItemData.WriteTo(output);
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) StallData.SerializedSize());
      StallData.WriteTo(output);
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
      if (HasType) {
        output.WriteInt32(4, Type);
      }
      if (HasSellerId) {
        output.WriteInt64(5, SellerId);
      }
    }
    
    /// <summary>
    /// Tags 10 and 18 are nested messages; 24, 32 and 40 are varint scalars for fields 3, 4 and 5.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			Social2SceneIncrItem _this = (Social2SceneIncrItem)_base;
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
          case 10: {
            global::com.mile.common.message.ReportItemData subBuilder = new global::com.mile.common.message.ReportItemData();
            input.ReadMessage(subBuilder);
            _this.ItemData = subBuilder;
            break;
          }
          case 18: {
            global::com.mile.common.message.StallData subBuilder = new global::com.mile.common.message.StallData();
            input.ReadMessage(subBuilder);
            _this.StallData = subBuilder;
            break;
          }
          case 24: {
            _this.Result = input.ReadInt32();
            break;
          }
          // 32 = (4 << 3) | 0, the Type field.
          case 32: {
            _this.Type = input.ReadInt32();
            break;
          }
          // 40 = (5 << 3) | 0. The seller id is read as a 64-bit value.
          case 40: {
            _this.SellerId = input.ReadInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// The scalars do not affect the result. Only flagged nested messages are validated.
    /// </summary>
    public override bool IsInitialized() {
      if (HasItemData) {
        if (!ItemData.IsInitialized()) return false;
      }
      if (HasStallData) {
        if (!StallData.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
  #region Messages
  /// <summary>
  /// A single optional 64-bit player id under field 1.
  /// </summary>
  [global::System.Serializable]
  public class Social2SceneNoTeam : PacketDistributed {
    public Social2SceneNoTeam() {}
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
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Unset gives 0 bytes. PlayerID = 1 gives 2 bytes; PlayerID = -1 gives 11, because a negative
    /// int64 needs ten varint bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
    }
    
    /// <summary>
    /// Only tag 8 is recognised. Any other tag is skipped, and the loop ends when ReadTag returns
    /// 0.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			Social2SceneNoTeam _this = (Social2SceneNoTeam)_base;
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
          case 8: {
            _this.PlayerID = input.ReadInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// With a single scalar field there is nothing to validate.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion
}
