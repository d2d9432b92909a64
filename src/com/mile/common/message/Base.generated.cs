/*
 * Defines wire message classes that convert between in-memory field values and the protocol buffer
 * binary encoding, using the Google.ProtocolBuffers coded streams. All the classes follow one
 * pattern. A setter stores a value and raises its has-flag. SerializedSize adds up the bytes of
 * the flagged fields and caches the total, and WriteTo emits those fields in field-number order.
 * MergeFrom reads tags until the stream reports 0, assigning known fields through their setters
 * and skipping the rest. WarMemberPos alone nests another message, a Vector3Info written as a
 * length-prefixed block. Callers set fields before sizing or writing, since the size is cached
 * after its first computation.
 */
namespace com.mile.common.message {
  
  /// <summary>
  /// Carries four optional values for one group: an id, a name, a hurt total and a member count,
  /// numbered 1 to 4 on the wire. A field is encoded only once its setter has run, so a WarGroupId
  /// explicitly set to 0 is sent while an unset one is not.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class WarGroupHurtInfo : PacketDistributed {
    #region Fields
    /// <summary>
    /// Field numbers used to build tags; a tag is number &lt;&lt; 3 | wire type, so field 1 as a
    /// varint is tag 8 and field 2 as a length-delimited string is tag 18, matching the case labels
    /// in MergeFrom.
    /// </summary>
    public const int warGroupIdFieldNumber = 1;
    /// <summary>
    /// Presence flag raised by SetWarGroupId, which the property setter also calls; nothing in this
    /// class sets it back to false, so once assigned the field stays in the encoding.
    /// </summary>
    private bool hasWarGroupId;
    private long warGroupId_ = 0L;
    public const int warGroupNameFieldNumber = 2;
    private bool hasWarGroupName;
    /// <summary>
    /// Starts as the empty string with HasWarGroupName false, so a fresh message reads back an
    /// empty name but encodes nothing for field 2.
    /// </summary>
    private string warGroupName_ = string.Empty;
    public const int hurtFieldNumber = 3;
    private bool hasHurt;
    private long hurt_ = 0L;
    public const int memberNumFieldNumber = 4;
    private bool hasMemberNum;
    private int memberNum_ = 0;
    
    /// <summary>
    /// Cached byte count from SerializedSize, with -1 meaning not yet computed; encoded sizes are
    /// never negative, so -1 cannot be mistaken for a real size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public WarGroupHurtInfo() {
    }
    public bool HasWarGroupId {
      get {
        return hasWarGroupId;
      }
    }
    /// <summary>
    /// The setter routes through SetWarGroupId, so assigning by property or by method both raise
    /// the presence flag.
    /// </summary>
    public long WarGroupId {
      get {
        return warGroupId_;
      }
      set {
        SetWarGroupId(value);
      }
    }
    public void SetWarGroupId(long value) {
      hasWarGroupId = true;
      warGroupId_ = value;
    }
    public bool HasWarGroupName {
      get {
        return hasWarGroupName;
      }
    }
    public string WarGroupName {
      get {
        return warGroupName_;
      }
      set {
        SetWarGroupName(value);
      }
    }
    public void SetWarGroupName(string value) {
      hasWarGroupName = true;
      warGroupName_ = value;
    }
    public bool HasHurt {
      get {
        return hasHurt;
      }
    }
    public long Hurt {
      get {
        return hurt_;
      }
      set {
        SetHurt(value);
      }
    }
    public void SetHurt(long value) {
      hasHurt = true;
      hurt_ = value;
    }
    public bool HasMemberNum {
      get {
        return hasMemberNum;
      }
    }
    public int MemberNum {
      get {
        return memberNum_;
      }
      set {
        SetMemberNum(value);
      }
    }
    public void SetMemberNum(int value) {
      hasMemberNum = true;
      memberNum_ = value;
    }
    #endregion
    #region ISerializable members
    /// <summary>
    /// Returns the number of bytes WriteTo produces, summing tag bytes plus value bytes for each
    /// flagged field. Example: WarGroupId 300 and Hurt 5 set, the rest unset: field 1 costs 1 tag
    /// byte plus 2 varint bytes for 300, field 3 costs 1 plus 1, total 5. The total is stored in
    /// memoizedSerializedSize and returned directly on later calls.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasWarGroupId) {
        // Int64 values are varints: 1 byte for 0 to 127, one more byte per further 7 bits, and 10
        // bytes for any negative value.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, WarGroupId);
      }
      if (HasWarGroupName) {
        // A string costs its tag, a varint length and its UTF-8 bytes; "abc" gives 1 + 1 + 3 = 5.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, WarGroupName);
      }
      if (HasHurt) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, Hurt);
      }
      if (HasMemberNum) {
        // A negative MemberNum is sign-extended to 64 bits in the varint, so it costs 10 bytes
        // plus the tag rather than 5.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, MemberNum);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Writes the flagged fields in ascending field number; the flags tested here are the same ones
    /// SerializedSize tests, so the byte count it reports matches what is written.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasWarGroupId) {
        output.WriteInt64(1, WarGroupId);
      }
      if (HasWarGroupName) {
        output.WriteString(2, WarGroupName);
      }
      if (HasHurt) {
        output.WriteInt64(3, Hurt);
      }
      if (HasMemberNum) {
        output.WriteInt32(4, MemberNum);
      }
    }
    /// <summary>
    /// Decodes fields from input into _base, not into this object, and returns _base. Each known
    /// tag overwrites its field through the setter, so a field that appears twice keeps the last
    /// value, and fields absent from the input keep whatever _base already held. A _base of another
    /// class fails at the cast.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      WarGroupHurtInfo _this = (WarGroupHurtInfo) _base;
      while (true) {
        // ReadTag yields 0 at the end of the input, which leaves the loop through case 0.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          // 8 = field 1 << 3 | wire type 0 (varint).
          case 8: {
            _this.WarGroupId = input.ReadInt64();
            break;
          }
          // 18 = field 2 << 3 | wire type 2 (length-delimited).
          case 18: {
            _this.WarGroupName = input.ReadString();
            break;
          }
          case 24: {
            // Hurt, like WarGroupId, is an int64 varint; ReadInt64 returns the full signed value,
            // negatives included.
            _this.Hurt = input.ReadInt64();
            break;
          }
          case 32: {
            _this.MemberNum = input.ReadInt32();
            break;
          }
          // Any other tag is skipped and its data dropped, including a known field number that
          // arrives with a different wire type, such as field 1 sent as tag 9.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// No field is required, so the message counts as complete even with nothing set.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }
  
  /// <summary>
  /// Pairs a player id with a nested Vector3Info position. Unlike the scalar fields, the position
  /// is sized and written whether or not HasPos is set, because pos_ starts out as a fresh
  /// Vector3Info.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class WarMemberPos : PacketDistributed {
    #region Fields
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_ = 0L;
    public const int posFieldNumber = 2;
    private bool hasPos;
    /// <summary>
    /// Starts as a new Vector3Info, so Pos is non-null on a fresh message, and an unset position
    /// goes out as whatever a fresh Vector3Info serializes to.
    /// </summary>
    private global::com.mile.common.message.Vector3Info pos_ = new global::com.mile.common.message.Vector3Info();
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public WarMemberPos() {
    }
    public bool HasPlayerID {
      get {
        return hasPlayerID;
      }
    }
    public long PlayerID {
      get {
        return playerID_;
      }
      set {
        SetPlayerID(value);
      }
    }
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }
    public bool HasPos {
      get {
        return hasPos;
      }
    }
    public global::com.mile.common.message.Vector3Info Pos {
      get {
        return pos_;
      }
      set {
        SetPos(value);
      }
    }
    /// <summary>
    /// Stores the given object by reference, so later changes to that Vector3Info show through Pos.
    /// </summary>
    public void SetPos(global::com.mile.common.message.Vector3Info value) {
      hasPos = true;
      pos_ = value;
    }
    #endregion
    #region ISerializable members
    /// <summary>
    /// Field 2 is counted unconditionally as tag bytes, a varint holding the nested length, then
    /// the nested bytes. Example: a 15-byte position costs 1 + 1 + 15 = 17; a 200-byte one needs a
    /// 2-byte length prefix, giving 203.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasPlayerID) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
        // The nested size is non-negative, so casting it to uint for the varint length keeps its
        // value.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) pos_.SerializedSize()) + pos_.SerializedSize();
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The nested message goes out as tag, then length, then body; the length written must equal
    /// the bytes Pos.WriteTo emits, or a reader would misplace every byte that follows.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      // Produces tag byte 18, the value MergeFrom matches for the position.
      output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Pos.SerializedSize());
      Pos.WriteTo(output);
    }
    /// <summary>
    /// Each occurrence of tag 18 is decoded into a new Vector3Info that replaces Pos, so a repeated
    /// position is not merged into the earlier one; the last one wins.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      WarMemberPos _this = (WarMemberPos) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.PlayerID = input.ReadInt64();
            break;
          }
          case 18: {
            global::com.mile.common.message.Vector3Info _val2_ = new global::com.mile.common.message.Vector3Info();
            // Reads the length-delimited nested block into the fresh Vector3Info before it is
            // assigned.
            input.ReadMessage(_val2_);
            _this.Pos = _val2_;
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
    /// The nested position is checked only when HasPos is set; an unset Pos is not checked, even
    /// though WriteTo still writes it.
    /// </summary>
    public override bool IsInitialized() {
      if (HasPos) {
        if (!Pos.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
    #endregion
  }
  
  /// <summary>
  /// Carries a single optional PlayerID as field 1; with it unset the message encodes to zero bytes
  /// and SerializedSize returns 0.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGAddBlack : PacketDistributed {
    #region Fields
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_ = 0L;
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public CGAddBlack() {
    }
    public bool HasPlayerID {
      get {
        return hasPlayerID;
      }
    }
    public long PlayerID {
      get {
        return playerID_;
      }
      set {
        SetPlayerID(value);
      }
    }
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }
    #endregion
    #region ISerializable members
    /// <summary>
    /// Example: PlayerID 1 gives 1 tag byte plus 1 varint byte, 2 in all; PlayerID 128 needs a
    /// second varint byte, giving 3.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasPlayerID) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
    }
    /// <summary>
    /// Only tag 8 is recognised; a PlayerID sent under any other wire type is skipped and leaves
    /// the field unset.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CGAddBlack _this = (CGAddBlack) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.PlayerID = input.ReadInt64();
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
  
  /// <summary>
  /// Carries a PlayerID on field 1 and a Name on field 2, each optional on its own; the encoding
  /// holds only those that were set.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGAddFriend : PacketDistributed {
    #region Fields
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_ = 0L;
    public const int nameFieldNumber = 2;
    private bool hasName;
    private string name_ = string.Empty;
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public CGAddFriend() {
    }
    public bool HasPlayerID {
      get {
        return hasPlayerID;
      }
    }
    public long PlayerID {
      get {
        return playerID_;
      }
      set {
        SetPlayerID(value);
      }
    }
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }
    public bool HasName {
      get {
        return hasName;
      }
    }
    public string Name {
      get {
        return name_;
      }
      set {
        SetName(value);
      }
    }
    /// <summary>
    /// An empty string passed here still raises HasName, so it is encoded as a tag plus a zero
    /// length, 2 bytes, whereas an unset name costs nothing.
    /// </summary>
    public void SetName(string value) {
      hasName = true;
      name_ = value;
    }
    #endregion
    #region ISerializable members
    /// <summary>
    /// Example: PlayerID 7 and Name "ab" give 2 bytes for field 1 plus 1 + 1 + 2 for field 2, 6 in
    /// total.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasPlayerID) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasName) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Name);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasName) {
        output.WriteString(2, Name);
      }
    }
    /// <summary>
    /// Tags 8 and 18 fill PlayerID and Name; they may arrive in either order, since each case only
    /// assigns its own field.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CGAddFriend _this = (CGAddFriend) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.PlayerID = input.ReadInt64();
            break;
          }
          case 18: {
            _this.Name = input.ReadString();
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
  
  /// <summary>
  /// Same layout as CGAddBlack: one optional PlayerID on field 1 and nothing else on the wire.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGDelBlack : PacketDistributed {
    #region Fields
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_ = 0L;
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public CGDelBlack() {
    }
    public bool HasPlayerID {
      get {
        return hasPlayerID;
      }
    }
    public long PlayerID {
      get {
        return playerID_;
      }
      set {
        SetPlayerID(value);
      }
    }
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }
    #endregion
    #region ISerializable members
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasPlayerID) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CGDelBlack _this = (CGDelBlack) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.PlayerID = input.ReadInt64();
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
  
  /// <summary>
  /// Names its target by a long Guid on field 1 with tag 8; the wire encoding is the same int64
  /// varint that the PlayerID messages use.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGDelFriend : PacketDistributed {
    #region Fields
    public const int guidFieldNumber = 1;
    private bool hasGuid;
    private long guid_ = 0L;
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public CGDelFriend() {
    }
    public bool HasGuid {
      get {
        return hasGuid;
      }
    }
    /// <summary>
    /// A long despite its name; inside this class the identifier Guid resolves to this property, so
    /// System.Guid would need its full name here.
    /// </summary>
    public long Guid {
      get {
        return guid_;
      }
      set {
        SetGuid(value);
      }
    }
    public void SetGuid(long value) {
      hasGuid = true;
      guid_ = value;
    }
    #endregion
    #region ISerializable members
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasGuid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGuid) {
        output.WriteInt64(1, Guid);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CGDelFriend _this = (CGDelFriend) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Guid = input.ReadInt64();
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
  
  /// <summary>
  /// Holds an optional PlayerID and Name with the same field numbers and tags as CGAddFriend, so
  /// the two messages produce identical bytes for identical values.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGFindFriend : PacketDistributed {
    #region Fields
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_ = 0L;
    public const int nameFieldNumber = 2;
    private bool hasName;
    private string name_ = string.Empty;
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public CGFindFriend() {
    }
    public bool HasPlayerID {
      get {
        return hasPlayerID;
      }
    }
    public long PlayerID {
      get {
        return playerID_;
      }
      set {
        SetPlayerID(value);
      }
    }
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }
    public bool HasName {
      get {
        return hasName;
      }
    }
    public string Name {
      get {
        return name_;
      }
      set {
        SetName(value);
      }
    }
    public void SetName(string value) {
      hasName = true;
      name_ = value;
    }
    #endregion
    #region ISerializable members
    /// <summary>
    /// Only flagged fields are counted, so a message with just Name "x" set costs 1 + 1 + 1 = 3
    /// bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasPlayerID) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasName) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Name);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasName) {
        output.WriteString(2, Name);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CGFindFriend _this = (CGFindFriend) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.PlayerID = input.ReadInt64();
            break;
          }
          case 18: {
            _this.Name = input.ReadString();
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
  
  /// <summary>
  /// Carries one int32 Flag on field 1; the class only moves the number and gives it no meaning of
  /// its own.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGFriendConfig : PacketDistributed {
    #region Fields
    public const int flagFieldNumber = 1;
    private bool hasFlag;
    private int flag_ = 0;
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public CGFriendConfig() {
    }
    public bool HasFlag {
      get {
        return hasFlag;
      }
    }
    public int Flag {
      get {
        return flag_;
      }
      set {
        SetFlag(value);
      }
    }
    public void SetFlag(int value) {
      hasFlag = true;
      flag_ = value;
    }
    #endregion
    #region ISerializable members
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasFlag) {
        // A Flag set to 0 still costs 2 bytes (tag plus a zero varint); a negative Flag costs 11.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Flag);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasFlag) {
        output.WriteInt32(1, Flag);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CGFriendConfig _this = (CGFriendConfig) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Flag = input.ReadInt32();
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
  
  /// <summary>
  /// Has no fields, so its encoded body is empty: SerializedSize returns 0 and WriteTo writes
  /// nothing.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGRecomFriends : PacketDistributed {
    #region Fields
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public CGRecomFriends() {
    }
    #endregion
    #region ISerializable members
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
    }
    /// <summary>
    /// With no known fields, every tag goes to SkipField until the end-of-input tag 0, so any bytes
    /// in the body are read past and dropped.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CGRecomFriends _this = (CGRecomFriends) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default:
            input.SkipField(tag);
            break;
        }
      }
    }
    
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }
  
  /// <summary>
  /// Describes one player through ten optional fields numbered 1 to 10: an int64 PlayerID, a string
  /// Name and eight int32 values. Each int32 is a varint whose tag is its field number times 8,
  /// from 24 for Level up to 80 for Identity.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class FriendInfo : PacketDistributed {
    #region Fields
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_ = 0L;
    public const int nameFieldNumber = 2;
    private bool hasName;
    private string name_ = string.Empty;
    public const int levelFieldNumber = 3;
    private bool hasLevel;
    private int level_ = 0;
    public const int professionFieldNumber = 4;
    private bool hasProfession;
    private int profession_ = 0;
    public const int sexFieldNumber = 5;
    private bool hasSex;
    private int sex_ = 0;
    public const int onlineFieldNumber = 6;
    private bool hasOnline;
    private int online_ = 0;
    public const int hatredFieldNumber = 7;
    private bool hasHatred;
    private int hatred_ = 0;
    public const int friendlyFieldNumber = 8;
    private bool hasFriendly;
    private int friendly_ = 0;
    public const int battleNumFieldNumber = 9;
    private bool hasBattleNum;
    private int battleNum_ = 0;
    public const int identityFieldNumber = 10;
    private bool hasIdentity;
    private int identity_ = 0;
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public FriendInfo() {
    }
    public bool HasPlayerID {
      get {
        return hasPlayerID;
      }
    }
    public long PlayerID {
      get {
        return playerID_;
      }
      set {
        SetPlayerID(value);
      }
    }
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }
    public bool HasName {
      get {
        return hasName;
      }
    }
    public string Name {
      get {
        return name_;
      }
      set {
        SetName(value);
      }
    }
    public void SetName(string value) {
      hasName = true;
      name_ = value;
    }
    public bool HasLevel {
      get {
        return hasLevel;
      }
    }
    public int Level {
      get {
        return level_;
      }
      set {
        SetLevel(value);
      }
    }
    public void SetLevel(int value) {
      hasLevel = true;
      level_ = value;
    }
    public bool HasProfession {
      get {
        return hasProfession;
      }
    }
    public int Profession {
      get {
        return profession_;
      }
      set {
        SetProfession(value);
      }
    }
    public void SetProfession(int value) {
      hasProfession = true;
      profession_ = value;
    }
    public bool HasSex {
      get {
        return hasSex;
      }
    }
    public int Sex {
      get {
        return sex_;
      }
      set {
        SetSex(value);
      }
    }
    public void SetSex(int value) {
      hasSex = true;
      sex_ = value;
    }
    public bool HasOnline {
      get {
        return hasOnline;
      }
    }
    public int Online {
      get {
        return online_;
      }
      set {
        SetOnline(value);
      }
    }
    public void SetOnline(int value) {
      hasOnline = true;
      online_ = value;
    }
    public bool HasHatred {
      get {
        return hasHatred;
      }
    }
    public int Hatred {
      get {
        return hatred_;
      }
      set {
        SetHatred(value);
      }
    }
    public void SetHatred(int value) {
      hasHatred = true;
      hatred_ = value;
    }
    public bool HasFriendly {
      get {
        return hasFriendly;
      }
    }
    public int Friendly {
      get {
        return friendly_;
      }
      set {
        SetFriendly(value);
      }
    }
    public void SetFriendly(int value) {
      hasFriendly = true;
      friendly_ = value;
    }
    public bool HasBattleNum {
      get {
        return hasBattleNum;
      }
    }
    public int BattleNum {
      get {
        return battleNum_;
      }
      set {
        SetBattleNum(value);
      }
    }
    public void SetBattleNum(int value) {
      hasBattleNum = true;
      battleNum_ = value;
    }
    public bool HasIdentity {
      get {
        return hasIdentity;
      }
    }
    public int Identity {
      get {
        return identity_;
      }
      set {
        SetIdentity(value);
      }
    }
    public void SetIdentity(int value) {
      hasIdentity = true;
      identity_ = value;
    }
    #endregion
    #region ISerializable members
    /// <summary>
    /// Example: PlayerID 1, Name "ab", Level 10 and Online 1 set, the rest unset, give 2 + 4 + 2 +
    /// 2 = 10 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasPlayerID) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasName) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (HasLevel) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Level);
      }
      if (HasProfession) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Profession);
      }
      if (HasSex) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Sex);
      }
      if (HasOnline) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, Online);
      }
      if (HasHatred) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, Hatred);
      }
      if (HasFriendly) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, Friendly);
      }
      if (HasBattleNum) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(9, BattleNum);
      }
      if (HasIdentity) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(10, Identity);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Emits the fields in ascending number; the switch in MergeFrom accepts them in any order.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasName) {
        output.WriteString(2, Name);
      }
      if (HasLevel) {
        output.WriteInt32(3, Level);
      }
      if (HasProfession) {
        output.WriteInt32(4, Profession);
      }
      if (HasSex) {
        output.WriteInt32(5, Sex);
      }
      if (HasOnline) {
        output.WriteInt32(6, Online);
      }
      if (HasHatred) {
        output.WriteInt32(7, Hatred);
      }
      if (HasFriendly) {
        output.WriteInt32(8, Friendly);
      }
      if (HasBattleNum) {
        output.WriteInt32(9, BattleNum);
      }
      if (HasIdentity) {
        output.WriteInt32(10, Identity);
      }
    }
    /// <summary>
    /// One case per field; a tag whose field number is above 10, or whose wire type differs from
    /// the expected one, falls through to SkipField.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      FriendInfo _this = (FriendInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.PlayerID = input.ReadInt64();
            break;
          }
          case 18: {
            _this.Name = input.ReadString();
            break;
          }
          case 24: {
            _this.Level = input.ReadInt32();
            break;
          }
          case 32: {
            _this.Profession = input.ReadInt32();
            break;
          }
          case 40: {
            _this.Sex = input.ReadInt32();
            break;
          }
          case 48: {
            _this.Online = input.ReadInt32();
            break;
          }
          case 56: {
            _this.Hatred = input.ReadInt32();
            break;
          }
          case 64: {
            _this.Friendly = input.ReadInt32();
            break;
          }
          case 72: {
            _this.BattleNum = input.ReadInt32();
            break;
          }
          // 80 = 10 << 3 | 0. Field numbers 1 to 15 fit a one-byte tag, so every tag this switch
          // matches is a single byte.
          case 80: {
            _this.Identity = input.ReadInt32();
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
  
  /// <summary>
  /// Carries one optional int32 ErrorCode on field 1. An unset code encodes to zero bytes and reads
  /// back as 0 with HasErrorCode false, so only HasErrorCode tells an absent code from an explicit
  /// 0.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCAddBlackResult : PacketDistributed {
    #region Fields
    public const int errorCodeFieldNumber = 1;
    private bool hasErrorCode;
    private int errorCode_ = 0;
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public GCAddBlackResult() {
    }
    public bool HasErrorCode {
      get {
        return hasErrorCode;
      }
    }
    public int ErrorCode {
      get {
        return errorCode_;
      }
      set {
        SetErrorCode(value);
      }
    }
    public void SetErrorCode(int value) {
      hasErrorCode = true;
      errorCode_ = value;
    }
    #endregion
    #region ISerializable members
    /// <summary>
    /// An ErrorCode set to 0 costs 2 bytes; ErrorCode 200 needs a 2-byte varint, 3 bytes in all.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasErrorCode) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ErrorCode);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasErrorCode) {
        output.WriteInt32(1, ErrorCode);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCAddBlackResult _this = (GCAddBlackResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.ErrorCode = input.ReadInt32();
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
  
  /// <summary>
  /// Same single-ErrorCode layout as GCAddBlackResult, field 1 with tag 8.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCAddFriendResult : PacketDistributed {
    #region Fields
    public const int errorCodeFieldNumber = 1;
    private bool hasErrorCode;
    private int errorCode_ = 0;
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public GCAddFriendResult() {
    }
    public bool HasErrorCode {
      get {
        return hasErrorCode;
      }
    }
    public int ErrorCode {
      get {
        return errorCode_;
      }
      set {
        SetErrorCode(value);
      }
    }
    public void SetErrorCode(int value) {
      hasErrorCode = true;
      errorCode_ = value;
    }
    #endregion
    #region ISerializable members
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasErrorCode) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ErrorCode);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasErrorCode) {
        output.WriteInt32(1, ErrorCode);
      }
    }
    /// <summary>
    /// When _base already holds an ErrorCode, input without tag 8 leaves that code in place, so
    /// reading a result cleanly needs a fresh object.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCAddFriendResult _this = (GCAddFriendResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.ErrorCode = input.ReadInt32();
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
  
  /// <summary>
  /// Another single-ErrorCode result whose bytes match GCAddBlackResult's; the class a body is
  /// decoded into is chosen by the object passed to MergeFrom as _base.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCDelBlackResult : PacketDistributed {
    #region Fields
    public const int errorCodeFieldNumber = 1;
    private bool hasErrorCode;
    private int errorCode_ = 0;
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public GCDelBlackResult() {
    }
    public bool HasErrorCode {
      get {
        return hasErrorCode;
      }
    }
    public int ErrorCode {
      get {
        return errorCode_;
      }
      set {
        SetErrorCode(value);
      }
    }
    public void SetErrorCode(int value) {
      hasErrorCode = true;
      errorCode_ = value;
    }
    #endregion
    #region ISerializable members
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasErrorCode) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ErrorCode);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasErrorCode) {
        output.WriteInt32(1, ErrorCode);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCDelBlackResult _this = (GCDelBlackResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.ErrorCode = input.ReadInt32();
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
  
  /// <summary>
  /// Last of the single-ErrorCode results; a negative code is written as a 10-byte sign-extended
  /// varint and ReadInt32 returns it unchanged.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCDelFriendResult : PacketDistributed {
    #region Fields
    public const int errorCodeFieldNumber = 1;
    private bool hasErrorCode;
    private int errorCode_ = 0;
    
    private int memoizedSerializedSize = -1;
    #endregion
    #region Constructor
    public GCDelFriendResult() {
    }
    public bool HasErrorCode {
      get {
        return hasErrorCode;
      }
    }
    public int ErrorCode {
      get {
        return errorCode_;
      }
      set {
        SetErrorCode(value);
      }
    }
    public void SetErrorCode(int value) {
      hasErrorCode = true;
      errorCode_ = value;
    }
    #endregion
    #region ISerializable members
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasErrorCode) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ErrorCode);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasErrorCode) {
        output.WriteInt32(1, ErrorCode);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCDelFriendResult _this = (GCDelFriendResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.ErrorCode = input.ReadInt32();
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
    /// Returns true with or without ErrorCode, since no field is required.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }
}
