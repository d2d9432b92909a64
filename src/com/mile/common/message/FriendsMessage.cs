/*
 * Defines packet classes that each encode a few numbered fields in Protocol Buffers wire format:
 * int32 or int64 values, a single nested FriendInfo, or a repeated list of FriendInfo. Every class
 * follows the same cycle: setters store a value and raise a has-flag, SerializedSize sums and
 * caches the encoded length, WriteTo emits fields in field-number order, and MergeFrom reads tags
 * into the instance passed as _base until the end tag 0. Nested FriendInfo messages are
 * length-prefixed, so their size is computed before their bytes are written. Because nothing here
 * clears the size cache, all fields must be set before the first size or write call.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  /// <summary>
  /// A packet with no fields, so its encoded body is empty and the cached size stays 0 after the
  /// first call.
  /// </summary>
  [global::System.Serializable]
  public class CGDebusGloryMsg : PacketDistributed {
    #region Constructors and default instance
    public CGDebusGloryMsg() {
    }
    #endregion
    
    #region Fields
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Methods
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }
    
    /// <summary>
    /// Every tag other than the end marker 0 is skipped, so any content received for this type is
    /// consumed and discarded.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGDebusGloryMsg myclass = (CGDebusGloryMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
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
  /// Carries an optional int32 result as field 1 and a nested FriendInfo as field 2.
  /// </summary>
  [global::System.Serializable]
  public class GCFindFriend : PacketDistributed {
    #region Constructors and default instance
    public GCFindFriend() {
    }
    #endregion
    
    #region Fields
    /// <summary>
    /// Each field number is combined with its wire type to form a tag. Field 1 as a varint gives
    /// tag 8, and field 2 as length-delimited gives tag 18; MergeFrom matches on these tags.
    /// </summary>
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public const int friendInfoFieldNumber = 2;
    private bool hasFriendInfo;
    /// <summary>
    /// Starts as a new empty FriendInfo, so FriendInfo is never null unless null is assigned. This
    /// also means WriteTo has a message to emit even when HasFriendInfo is false.
    /// </summary>
    private global::com.mile.common.message.FriendInfo friendInfo_ = new global::com.mile.common.message.FriendInfo();
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Properties
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    /// <summary>
    /// Setting any value, including 0, marks the field present so that it is written. An unset
    /// Result is left out of the output entirely.
    /// </summary>
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }
    
    public bool HasFriendInfo {
      get { return hasFriendInfo; }
    }
    public global::com.mile.common.message.FriendInfo FriendInfo {
      get { return friendInfo_; }
      set { SetFriendInfo(value); }
    }
    public void SetFriendInfo(global::com.mile.common.message.FriendInfo value) {
      hasFriendInfo = true;
      friendInfo_ = value;
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// Returns the cached total when one exists. Otherwise it adds the size of Result only when
    /// present, then always adds the cost of field 2.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        // A Result of 5 costs 1 tag byte plus 1 varint byte. A negative int32 is sign-extended to
        // ten varint bytes, so -1 costs 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      {
        int msgSize = FriendInfo.SerializedSize();
        // Length-delimited cost is tag bytes plus length-prefix bytes plus body. A 30-byte
        // FriendInfo costs 1 + 1 + 30 = 32; a 200-byte one needs a two-byte prefix, giving 1 + 2 +
        // 200 = 203.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      // Cached here and not reset by any setter, so later changes to fields are not reflected in
      // the returned size.
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      // Field 2 is emitted whether or not HasFriendInfo is set. The length prefix written next
      // must equal the number of bytes FriendInfo.WriteTo then produces, so the nested message
      // must not change between these two calls.
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) FriendInfo.SerializedSize());
      FriendInfo.WriteTo(output);
    }
    
    /// <summary>
    /// Fills the instance passed as _base, not this one, and returns it. If _base is not a
    /// GCFindFriend, the cast throws InvalidCastException. When field 1 appears more than once, the
    /// last value wins.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCFindFriend myclass = (GCFindFriend)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
          case 8: {
            myclass.Result = input.ReadInt32();
            break;
          }
          // A fresh FriendInfo is read from the length-delimited bytes and assigned to the field.
          // A second occurrence of field 2 replaces the first rather than combining with it.
          case 18: {
            global::com.mile.common.message.FriendInfo subBuilder = new global::com.mile.common.message.FriendInfo();
            input.ReadMessage(subBuilder);
            myclass.FriendInfo = subBuilder;
            break;
          }
          // Unknown field numbers land here and are skipped. A known field number sent with an
          // unexpected wire type also lands here, because its tag differs from the one matched
          // above.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// The nested message is checked only when it was explicitly set; the default empty FriendInfo
    /// is not examined.
    /// </summary>
    public override bool IsInitialized() {
      if (HasFriendInfo) {
        if (!FriendInfo.IsInitialized())
          return false;
      }
      return true;
    }
    #endregion
    
  }
  
  /// <summary>
  /// Carries one optional int32 flag as field 1, read from tag 8.
  /// </summary>
  [global::System.Serializable]
  public class GCFriendConfig : PacketDistributed {
    #region Constructors and default instance
    public GCFriendConfig() {
    }
    #endregion
    
    #region Fields
    public const int flagFieldNumber = 1;
    private bool hasFlag;
    private int flag_;
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Properties
    public bool HasFlag {
      get { return hasFlag; }
    }
    public int Flag {
      get { return flag_; }
      set { SetFlag(value); }
    }
    public void SetFlag(int value) {
      hasFlag = true;
      flag_ = value;
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// With Flag unset, the packet encodes to zero bytes; with Flag set to 1, it encodes to 2
    /// bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Flag);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
      if (HasFlag) {
        output.WriteInt32(1, Flag);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCFriendConfig myclass = (GCFriendConfig)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
          case 8: {
            // Reading a value of 0 from the wire still sets HasFlag, so an explicit zero can be
            // told apart from an absent field.
            myclass.Flag = input.ReadInt32();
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
    /// There are no nested messages, so there is nothing to validate.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
    
  }
  
  /// <summary>
  /// An empty packet: it is zero bytes on the wire, and MergeFrom skips every incoming field.
  /// </summary>
  [global::System.Serializable]
  public class GCFriendList : PacketDistributed {
    #region Constructors and default instance
    public GCFriendList() {
    }
    #endregion
    
    #region Fields
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Methods
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
    }
    
    /// <summary>
    /// Reads until tag 0 and drops everything before it. The returned object is _base itself,
    /// unchanged.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCFriendList myclass = (GCFriendList)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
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
  /// Carries an optional int64 player id as field 1 and an optional int32 online value as field 2,
  /// both encoded as varints.
  /// </summary>
  [global::System.Serializable]
  public class GCFriendOnlineStatus : PacketDistributed {
    #region Constructors and default instance
    public GCFriendOnlineStatus() {
    }
    #endregion
    
    #region Fields
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_;
    public const int onlineFieldNumber = 2;
    private bool hasOnline;
    private int online_;
    private int memoizedSerializedSize = -1;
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
    #endregion
    
    #region Methods
    /// <summary>
    /// PlayerID 1000 and Online 1 give (1 + 2) + (1 + 1) = 5 bytes, because 1000 needs two varint
    /// bytes. Unset fields add nothing.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasOnline) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Online);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Fields are written in field-number order, which matches the order of the sum in
    /// SerializedSize.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasOnline) {
        output.WriteInt32(2, Online);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCFriendOnlineStatus myclass = (GCFriendOnlineStatus)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
          // Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint. Each value is assigned
          // through its property, which also raises the has-flag.
          case 8: {
            myclass.PlayerID = input.ReadInt64();
            break;
          }
          case 16: {
            myclass.Online = input.ReadInt32();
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
  /// Carries a repeated list of FriendInfo as field 1. Each element is written as its own
  /// length-delimited record under tag 10.
  /// </summary>
  [global::System.Serializable]
  public class GCLoginPushLastChat : PacketDistributed {
    #region Constructors and default instance
    public GCLoginPushLastChat() {
    }
    #endregion
    
    #region Fields
    public const int friendInfosFieldNumber = 1;
    /// <summary>
    /// Backing list for field 1. Callers read it through the read-only wrapper from friendInfosList
    /// and add to it only through AddFriendInfos.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.FriendInfo> friendInfos_ = new pbc::PopsicleList<global::com.mile.common.message.FriendInfo>();
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Properties
    /// <summary>
    /// Returns a read-only view, so attempts to modify the list through it fail instead of changing
    /// the packet.
    /// </summary>
    public scg::IList<global::com.mile.common.message.FriendInfo> friendInfosList {
      get { return pbc::Lists.AsReadOnly(friendInfos_); }
    }
    public int friendInfosCount {
      get { return friendInfos_.Count; }
    }
    /// <summary>
    /// The index must be in the range 0 to friendInfosCount - 1.
    /// </summary>
    public global::com.mile.common.message.FriendInfo GetFriendInfos(int index) {
      return friendInfos_[index];
    }
    public void AddFriendInfos(global::com.mile.common.message.FriendInfo value) {
      friendInfos_.Add(value);
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// Each element costs its own tag, length prefix and body. For two elements of 10 and 20 bytes,
    /// the total is (1 + 1 + 10) + (1 + 1 + 20) = 34; an empty list gives 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
      // Elements go on the wire in list order, and MergeFrom appends them back in that same order.
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCLoginPushLastChat myclass = (GCLoginPushLastChat)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
          // Each occurrence of tag 10 appends one new element. Reading into a _base that already
          // holds elements therefore adds to them rather than replacing them.
          case 10: {
            global::com.mile.common.message.FriendInfo subBuilder = new global::com.mile.common.message.FriendInfo();
            input.ReadMessage(subBuilder);
            myclass.AddFriendInfos(subBuilder);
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
    /// Returns false at the first element that fails its own check. An empty list passes.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        if (!element.IsInitialized())
          return false;
      }
      return true;
    }
    #endregion
    
  }
  
  /// <summary>
  /// Combines a repeated FriendInfo list as field 1 with an optional int32 operate value as field
  /// 2.
  /// </summary>
  [global::System.Serializable]
  public class GCPushFriends : PacketDistributed {
    #region Constructors and default instance
    public GCPushFriends() {
    }
    #endregion
    
    #region Fields
    public const int friendInfosFieldNumber = 1;
    private pbc::PopsicleList<global::com.mile.common.message.FriendInfo> friendInfos_ = new pbc::PopsicleList<global::com.mile.common.message.FriendInfo>();
    public const int operateFieldNumber = 2;
    private bool hasOperate;
    private int operate_;
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Properties
    public scg::IList<global::com.mile.common.message.FriendInfo> friendInfosList {
      get { return pbc::Lists.AsReadOnly(friendInfos_); }
    }
    public int friendInfosCount {
      get { return friendInfos_.Count; }
    }
    public global::com.mile.common.message.FriendInfo GetFriendInfos(int index) {
      return friendInfos_[index];
    }
    public void AddFriendInfos(global::com.mile.common.message.FriendInfo value) {
      friendInfos_.Add(value);
    }
    
    public bool HasOperate {
      get { return hasOperate; }
    }
    public int Operate {
      get { return operate_; }
      set { SetOperate(value); }
    }
    public void SetOperate(int value) {
      hasOperate = true;
      operate_ = value;
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// List elements are summed first and Operate last, mirroring the write order. One 12-byte
    /// element plus an Operate of 3 gives (1 + 1 + 12) + (1 + 1) = 16.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasOperate) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Operate);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Writing all list records before Operate keeps field-number order. The length prefix of each
    /// element comes from its own SerializedSize.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasOperate) {
        output.WriteInt32(2, Operate);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCPushFriends myclass = (GCPushFriends)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
          case 10: {
            global::com.mile.common.message.FriendInfo subBuilder = new global::com.mile.common.message.FriendInfo();
            input.ReadMessage(subBuilder);
            myclass.AddFriendInfos(subBuilder);
            break;
          }
          // Operate may arrive before, after or between list elements, since every tag is
          // dispatched independently. A repeated Operate keeps the last value.
          case 16: {
            myclass.Operate = input.ReadInt32();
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
    /// Only list elements are validated; Operate is a plain int and has no check.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        if (!element.IsInitialized())
          return false;
      }
      return true;
    }
    #endregion
    
  }
  
  /// <summary>
  /// Holds only a repeated FriendInfo list in field 1, with the same per-element tag, length and
  /// body encoding as the other list packets here.
  /// </summary>
  [global::System.Serializable]
  public class GCRecomFriendsResult : PacketDistributed {
    #region Constructors and default instance
    public GCRecomFriendsResult() {
    }
    #endregion
    
    #region Fields
    public const int friendInfosFieldNumber = 1;
    private pbc::PopsicleList<global::com.mile.common.message.FriendInfo> friendInfos_ = new pbc::PopsicleList<global::com.mile.common.message.FriendInfo>();
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Properties
    public scg::IList<global::com.mile.common.message.FriendInfo> friendInfosList {
      get { return pbc::Lists.AsReadOnly(friendInfos_); }
    }
    public int friendInfosCount {
      get { return friendInfos_.Count; }
    }
    public global::com.mile.common.message.FriendInfo GetFriendInfos(int index) {
      return friendInfos_[index];
    }
    public void AddFriendInfos(global::com.mile.common.message.FriendInfo value) {
      friendInfos_.Add(value);
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// Sums tag, length prefix and body for each element; with no elements the cached size is 0 and
    /// WriteTo emits nothing.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCRecomFriendsResult myclass = (GCRecomFriendsResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
          // Elements may arrive interleaved with unknown fields. Those fields are skipped without
          // disturbing the order of the elements kept.
          case 10: {
            global::com.mile.common.message.FriendInfo subBuilder = new global::com.mile.common.message.FriendInfo();
            input.ReadMessage(subBuilder);
            myclass.AddFriendInfos(subBuilder);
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
    /// Returns false at the first element that fails validation; otherwise returns true, including
    /// for an empty list.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        if (!element.IsInitialized())
          return false;
      }
      return true;
    }
    #endregion
    
  }
  
  /// <summary>
  /// Repeated FriendInfo in field 1 and optional int32 Operate in field 2, encoded and read like
  /// the other list-plus-operate packets here.
  /// </summary>
  [global::System.Serializable]
  public class GCUpdate : PacketDistributed {
    #region Constructors and default instance
    public GCUpdate() {
    }
    #endregion
    
    #region Fields
    public const int friendInfosFieldNumber = 1;
    private pbc::PopsicleList<global::com.mile.common.message.FriendInfo> friendInfos_ = new pbc::PopsicleList<global::com.mile.common.message.FriendInfo>();
    public const int operateFieldNumber = 2;
    private bool hasOperate;
    private int operate_;
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Properties
    public scg::IList<global::com.mile.common.message.FriendInfo> friendInfosList {
      get { return pbc::Lists.AsReadOnly(friendInfos_); }
    }
    public int friendInfosCount {
      get { return friendInfos_.Count; }
    }
    public global::com.mile.common.message.FriendInfo GetFriendInfos(int index) {
      return friendInfos_[index];
    }
    public void AddFriendInfos(global::com.mile.common.message.FriendInfo value) {
      friendInfos_.Add(value);
    }
    
    public bool HasOperate {
      get { return hasOperate; }
    }
    public int Operate {
      get { return operate_; }
      set { SetOperate(value); }
    }
    public void SetOperate(int value) {
      hasOperate = true;
      operate_ = value;
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// Returns the first computed total on every later call. Elements added or an Operate set after
    /// that call are written by WriteTo but not counted here.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasOperate) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Operate);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// SerializedSize is called first so the cache is filled before any bytes are written. Elements
    /// are then emitted, followed by Operate when present.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasOperate) {
        output.WriteInt32(2, Operate);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCUpdate myclass = (GCUpdate)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
          // Tag 10 is field 1, length-delimited. Each occurrence is parsed into a new FriendInfo
          // and appended to the list.
          case 10: {
            global::com.mile.common.message.FriendInfo subBuilder = new global::com.mile.common.message.FriendInfo();
            input.ReadMessage(subBuilder);
            myclass.AddFriendInfos(subBuilder);
            break;
          }
          // Tag 16 is field 2 as a varint. An unset Operate on the sender side simply never
          // appears here, leaving HasOperate false.
          case 16: {
            myclass.Operate = input.ReadInt32();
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
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        if (!element.IsInitialized())
          return false;
      }
      return true;
    }
    #endregion
    
  }
  
  /// <summary>
  /// Same layout as GCUpdate: repeated FriendInfo in field 1 and optional int32 Operate in field 2.
  /// </summary>
  [global::System.Serializable]
  public class GCUpdateBlack : PacketDistributed {
    #region Constructors and default instance
    public GCUpdateBlack() {
    }
    #endregion
    
    #region Fields
    public const int friendInfosFieldNumber = 1;
    private pbc::PopsicleList<global::com.mile.common.message.FriendInfo> friendInfos_ = new pbc::PopsicleList<global::com.mile.common.message.FriendInfo>();
    public const int operateFieldNumber = 2;
    private bool hasOperate;
    private int operate_;
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Properties
    public scg::IList<global::com.mile.common.message.FriendInfo> friendInfosList {
      get { return pbc::Lists.AsReadOnly(friendInfos_); }
    }
    public int friendInfosCount {
      get { return friendInfos_.Count; }
    }
    public global::com.mile.common.message.FriendInfo GetFriendInfos(int index) {
      return friendInfos_[index];
    }
    public void AddFriendInfos(global::com.mile.common.message.FriendInfo value) {
      friendInfos_.Add(value);
    }
    
    public bool HasOperate {
      get { return hasOperate; }
    }
    public int Operate {
      get { return operate_; }
      set { SetOperate(value); }
    }
    public void SetOperate(int value) {
      hasOperate = true;
      operate_ = value;
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// With three 5-byte elements and no Operate, the total is 3 × (1 + 1 + 5) = 21.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasOperate) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Operate);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasOperate) {
        output.WriteInt32(2, Operate);
      }
    }
    
    /// <summary>
    /// Appends list elements and sets Operate on the _base instance, then returns it when ReadTag
    /// yields 0.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCUpdateBlack myclass = (GCUpdateBlack)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
          case 10: {
            global::com.mile.common.message.FriendInfo subBuilder = new global::com.mile.common.message.FriendInfo();
            input.ReadMessage(subBuilder);
            myclass.AddFriendInfos(subBuilder);
            break;
          }
          case 16: {
            myclass.Operate = input.ReadInt32();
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
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        if (!element.IsInitialized())
          return false;
      }
      return true;
    }
    #endregion
    
  }
  
  /// <summary>
  /// Same layout again: repeated FriendInfo in field 1 and optional int32 Operate in field 2.
  /// </summary>
  [global::System.Serializable]
  public class GCUpdateEnemy : PacketDistributed {
    #region Constructors and default instance
    public GCUpdateEnemy() {
    }
    #endregion
    
    #region Fields
    public const int friendInfosFieldNumber = 1;
    private pbc::PopsicleList<global::com.mile.common.message.FriendInfo> friendInfos_ = new pbc::PopsicleList<global::com.mile.common.message.FriendInfo>();
    public const int operateFieldNumber = 2;
    private bool hasOperate;
    private int operate_;
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Properties
    public scg::IList<global::com.mile.common.message.FriendInfo> friendInfosList {
      get { return pbc::Lists.AsReadOnly(friendInfos_); }
    }
    public int friendInfosCount {
      get { return friendInfos_.Count; }
    }
    public global::com.mile.common.message.FriendInfo GetFriendInfos(int index) {
      return friendInfos_[index];
    }
    public void AddFriendInfos(global::com.mile.common.message.FriendInfo value) {
      friendInfos_.Add(value);
    }
    
    public bool HasOperate {
      get { return hasOperate; }
    }
    public int Operate {
      get { return operate_; }
      set { SetOperate(value); }
    }
    public void SetOperate(int value) {
      hasOperate = true;
      operate_ = value;
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// An Operate of -1 alone adds 1 + 10 = 11 bytes, because negative int32 values are written as
    /// ten-byte varints.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasOperate) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Operate);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasOperate) {
        output.WriteInt32(2, Operate);
      }
    }
    
    /// <summary>
    /// Unknown tags are skipped, so only tags 10 and 16 change the instance.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCUpdateEnemy myclass = (GCUpdateEnemy)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
          case 10: {
            global::com.mile.common.message.FriendInfo subBuilder = new global::com.mile.common.message.FriendInfo();
            input.ReadMessage(subBuilder);
            myclass.AddFriendInfos(subBuilder);
            break;
          }
          case 16: {
            myclass.Operate = input.ReadInt32();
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
    /// Stops at the first element whose IsInitialized is false.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::com.mile.common.message.FriendInfo element in friendInfosList) {
        if (!element.IsInitialized())
          return false;
      }
      return true;
    }
    #endregion
    
  }
  
  /// <summary>
  /// Carries a single nested FriendInfo as field 1, read from tag 10, plus an optional Operate as
  /// field 2, read from tag 16.
  /// </summary>
  [global::System.Serializable]
  public class GCUpdateLastChat : PacketDistributed {
    #region Constructors and default instance
    public GCUpdateLastChat() {
    }
    #endregion
    
    #region Fields
    public const int friendInfoFieldNumber = 1;
    private bool hasFriendInfo;
    /// <summary>
    /// Starts as an empty FriendInfo, so field 1 can be written even if nothing was assigned.
    /// </summary>
    private global::com.mile.common.message.FriendInfo friendInfo_ = new global::com.mile.common.message.FriendInfo();
    public const int operateFieldNumber = 2;
    private bool hasOperate;
    private int operate_;
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Properties
    public bool HasFriendInfo {
      get { return hasFriendInfo; }
    }
    public global::com.mile.common.message.FriendInfo FriendInfo {
      get { return friendInfo_; }
      set { SetFriendInfo(value); }
    }
    public void SetFriendInfo(global::com.mile.common.message.FriendInfo value) {
      hasFriendInfo = true;
      friendInfo_ = value;
    }
    
    public bool HasOperate {
      get { return hasOperate; }
    }
    public int Operate {
      get { return operate_; }
      set { SetOperate(value); }
    }
    public void SetOperate(int value) {
      hasOperate = true;
      operate_ = value;
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// Field 1 is counted even when HasFriendInfo is false, because WriteTo always emits it.
    /// Operate is counted only when set.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int msgSize = FriendInfo.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasOperate) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Operate);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
      // Tag, then length prefix, then body. The prefix uses FriendInfo.SerializedSize, so it
      // matches the bytes only if FriendInfo is unchanged since that size was computed.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) FriendInfo.SerializedSize());
      FriendInfo.WriteTo(output);
      if (HasOperate) {
        output.WriteInt32(2, Operate);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCUpdateLastChat myclass = (GCUpdateLastChat)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
          // Assigning through the property sets HasFriendInfo. A later tag 10 replaces this
          // message rather than adding to it.
          case 10: {
            global::com.mile.common.message.FriendInfo subBuilder = new global::com.mile.common.message.FriendInfo();
            input.ReadMessage(subBuilder);
            myclass.FriendInfo = subBuilder;
            break;
          }
          case 16: {
            myclass.Operate = input.ReadInt32();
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
    /// The nested message is validated only when HasFriendInfo is true.
    /// </summary>
    public override bool IsInitialized() {
      if (HasFriendInfo) {
        if (!FriendInfo.IsInitialized())
          return false;
      }
      return true;
    }
    #endregion
    
  }
  
  /// <summary>
  /// Carries an optional int64 guid as field 1 and an optional int32 operate value as field 2, with
  /// no nested messages.
  /// </summary>
  [global::System.Serializable]
  public class Scene2SocialUpdateEnemy : PacketDistributed {
    #region Constructors and default instance
    public Scene2SocialUpdateEnemy() {
    }
    #endregion
    
    #region Fields
    public const int guidFieldNumber = 1;
    private bool hasGuid;
    private long guid_;
    public const int operateFieldNumber = 2;
    private bool hasOperate;
    private int operate_;
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Properties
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
    
    public bool HasOperate {
      get { return hasOperate; }
    }
    public int Operate {
      get { return operate_; }
      set { SetOperate(value); }
    }
    public void SetOperate(int value) {
      hasOperate = true;
      operate_ = value;
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// Guid 1 and Operate 2 give (1 + 1) + (1 + 1) = 4 bytes. A negative Guid takes ten varint
    /// bytes, so it alone costs 11.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasGuid) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, Guid);
      }
      if (HasOperate) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Operate);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each field is written only when its has-flag is set, in field-number order.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
      if (HasGuid) {
        output.WriteInt64(1, Guid);
      }
      if (HasOperate) {
        output.WriteInt32(2, Operate);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      Scene2SocialUpdateEnemy myclass = (Scene2SocialUpdateEnemy)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
          // The guid is read as a varint int64 and assigned through Guid, which sets HasGuid.
          case 8: {
            myclass.Guid = input.ReadInt64();
            break;
          }
          case 16: {
            myclass.Operate = input.ReadInt32();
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
    /// There are no nested messages, so every instance passes.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
