/*
 * Encodes and decodes twelve packet classes in protobuf wire format through the
 * Google.ProtocolBuffers coded streams, each deriving from PacketDistributed and overriding
 * SerializedSize, WriteTo, MergeFrom and IsInitialized. Every scalar field pairs a value with a
 * has-flag that only its setter raises, and SerializedSize and WriteTo include a scalar only when
 * that flag is set. Nested TeamInfo or TeamMember fields are always written, with a length prefix
 * taken from the child's SerializedSize, so the child's size must be known before its body goes
 * out. MergeFrom reads tags until a zero tag, filling a caller-supplied instance in place and
 * skipping tags it does not recognize.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  #region Messages
  /// <summary>
  /// Carries a TeamInfo in field 1 and an int result in field 2; the team info is encoded whether
  /// or not it was set, while the result is encoded only after SetResult or the Result setter has
  /// run.
  /// </summary>
  [global::System.Serializable]
  public class GCJoinFollow: PacketDistributed {
    public const int teamInfoFieldNumber = 1;
    private bool hasTeamInfo;
    /// <summary>
    /// Starts as a new TeamInfo rather than null, so the getter, SerializedSize and WriteTo have an
    /// instance to work on before any assignment; in that case the default TeamInfo is still
    /// encoded as field 1.
    /// </summary>
    private TeamInfo teamInfo_ = new TeamInfo();
    public bool HasTeamInfo {
      get { return hasTeamInfo; }
    }
    public com.mile.common.message.TeamInfo TeamInfo {
      get { return teamInfo_; }
      set { SetTeamInfo(value); }
    }
    public void SetTeamInfo(com.mile.common.message.TeamInfo value) {
      // The flag is what IsInitialized consults; it does not decide whether field 1 is written.
      hasTeamInfo = true;
      teamInfo_ = value;
    }
    
    public const int resultFieldNumber = 2;
    private bool hasResult;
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
    
    /// <summary>
    /// -1 means not yet computed; the first SerializedSize call stores the total here and later
    /// calls on this instance return it as is, since no setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
      	// Field 1 is counted unconditionally as tag byte, varint length prefix and nested bytes.
      	// Example: a 20-byte TeamInfo costs 1 + 1 + 20 = 22 bytes; a 200-byte one needs a 2-byte
      	// length, giving 1 + 2 + 200 = 203.
      	int msgSize = TeamInfo.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasResult) {
        // An int32 is a varint, and negative values sign-extend to 10 bytes: Result 1 costs 1 tag
        // byte + 1 = 2 bytes, Result -1 costs 1 + 10 = 11.
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // The length prefix must precede the nested body, so the child's size is written first and
      // must equal the number of bytes TeamInfo.WriteTo then emits, or a reader will frame the
      // following fields wrongly.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) TeamInfo.SerializedSize());
      TeamInfo.WriteTo(output);
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    
    /// <summary>
    /// Decodes into the instance passed as _base rather than a new one and returns that same
    /// instance; _base must be a GCJoinFollow or the cast throws InvalidCastException.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
GCJoinFollow result = (GCJoinFollow)_base;
      while (true) {
        // A tag packs field number and wire type as (field << 3) | type; ReadTag yields 0 once the
        // input is exhausted, which ends the loop.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            // Unmatched tags, including a known field number arriving with a different wire type,
            // are skipped so the remaining fields still decode.
            input.SkipField(tag);
            break;
          }
          // 10 = field 1 << 3 | 2 (length-delimited); a fresh TeamInfo is filled and replaces any
          // earlier one, so if field 1 appears twice the last occurrence wins.
          case 10: {
            com.mile.common.message.TeamInfo subBuilder = new com.mile.common.message.TeamInfo();
            input.ReadMessage(subBuilder);
            result.TeamInfo = subBuilder;
            break;
          }
          // 16 = field 2 << 3 | 0 (varint).
          case 16: {
            result.Result = input.ReadInt32();
            break;
          }
        }
      }
    }
    	
    
    /// <summary>
    /// Only the nested TeamInfo can fail the check, and only when HasTeamInfo is set; an unset
    /// result never makes the message uninitialized.
    /// </summary>
    public override bool IsInitialized() {
      if (HasTeamInfo) {
        if (!TeamInfo.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Same layout as GCJoinFollow but field 1 holds a TeamMember: NewMember is always encoded,
  /// Result only when set.
  /// </summary>
  [global::System.Serializable]
  public class GCJoinTeam: PacketDistributed {
    public const int newMemberFieldNumber = 1;
    private bool hasNewMember;
    /// <summary>
    /// A default TeamMember, so before any assignment the getter, SerializedSize and WriteTo have
    /// an instance to use.
    /// </summary>
    private TeamMember newMember_ = new TeamMember();
    public bool HasNewMember {
      get { return hasNewMember; }
    }
    public com.mile.common.message.TeamMember NewMember {
      get { return newMember_; }
      set { SetNewMember(value); }
    }
    public void SetNewMember(com.mile.common.message.TeamMember value) {
      hasNewMember = true;
      newMember_ = value;
    }
    
    public const int resultFieldNumber = 2;
    private bool hasResult;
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
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
      	// Counted whether or not HasNewMember is set, matching WriteTo, which always emits field
      	// 1.
      	int msgSize = NewMember.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      // The prefix here and the bytes NewMember.WriteTo writes must agree for the stream to stay
      // aligned.
      output.WriteRawVarint32((uint) NewMember.SerializedSize());
      NewMember.WriteTo(output);
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    
    /// <summary>
    /// Fills _base in place; a field missing from the input leaves that field and its has-flag as
    /// they were.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
GCJoinTeam result = (GCJoinTeam)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
          // A TeamMember arriving under tag 10 replaces NewMember and raises HasNewMember through
          // the setter.
          case 10: {
            com.mile.common.message.TeamMember subBuilder = new com.mile.common.message.TeamMember();
            input.ReadMessage(subBuilder);
            result.NewMember = subBuilder;
            break;
          }
          case 16: {
            result.Result = input.ReadInt32();
            break;
          }
        }
      }
    }
    	
    
    public override bool IsInitialized() {
      if (HasNewMember) {
        if (!NewMember.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Three optional scalar fields: a 64-bit member id, a result and a reason; with none set,
  /// SerializedSize is 0 and WriteTo emits nothing.
  /// </summary>
  [global::System.Serializable]
  public class GCLeaveTeam: PacketDistributed {
    public const int leaveMemberIdFieldNumber = 1;
    private bool hasLeaveMemberId;
    private long leaveMemberId_;
    public bool HasLeaveMemberId {
      get { return hasLeaveMemberId; }
    }
    public long LeaveMemberId {
      get { return leaveMemberId_; }
      set { SetLeaveMemberId(value); }
    }
    public void SetLeaveMemberId(long value) {
      hasLeaveMemberId = true;
      leaveMemberId_ = value;
    }
    
    public const int resultFieldNumber = 2;
    private bool hasResult;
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
    
    public const int reasonFieldNumber = 3;
    private bool hasReason;
    private int reason_;
    public bool HasReason {
      get { return hasReason; }
    }
    public int Reason {
      get { return reason_; }
      set { SetReason(value); }
    }
    public void SetReason(int value) {
      hasReason = true;
      reason_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasLeaveMemberId) {
        // Int64 varint sizing: id 300 takes 1 tag byte + 2 bytes = 3; any negative id takes 1 + 10
        // = 11.
        size += pb::CodedOutputStream.ComputeInt64Size(1, LeaveMemberId);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      if (HasReason) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Reason);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasLeaveMemberId) {
        output.WriteInt64(1, LeaveMemberId);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
      if (HasReason) {
        output.WriteInt32(3, Reason);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
GCLeaveTeam result = (GCLeaveTeam)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
          // 8 = field 1 as a varint, read back as a 64-bit value.
          case 8: {
            result.LeaveMemberId = input.ReadInt64();
            break;
          }
          case 16: {
            result.Result = input.ReadInt32();
            break;
          }
          // 24 = field 3 << 3 | 0, the reason.
          case 24: {
            result.Reason = input.ReadInt32();
            break;
          }
        }
      }
    }
    	
    
    /// <summary>
    /// No nested messages, so there is nothing that can fail the check.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Carries a repeated TeamInfo list in field 1 plus an optional result in field 2; entries keep
  /// the order in which they were added or decoded.
  /// </summary>
  [global::System.Serializable]
  public class GCNearTeamList: PacketDistributed {
    public const int nearTeamListFieldNumber = 1;
    /// <summary>
    /// Only AddNearTeamList and MergeFrom grow this list; there is no has-flag, so an empty list
    /// simply contributes no bytes and writes nothing.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.TeamInfo> nearTeamList_ = new pbc::PopsicleList<global::com.mile.common.message.TeamInfo>();
    /// <summary>
    /// Read-only view over the backing list; add entries through AddNearTeamList instead.
    /// </summary>
    public scg::IList<global::com.mile.common.message.TeamInfo> nearTeamListList {
      get { return pbc::Lists.AsReadOnly(nearTeamList_); }
    }
    public int nearTeamListCount {
      get { return nearTeamList_.Count; }
    }
    /// <summary>
    /// index must lie in 0 to nearTeamListCount - 1.
    /// </summary>
    public com.mile.common.message.TeamInfo GetNearTeamList(int index) {
      return nearTeamList_[index];
    }
    public void AddNearTeamList(com.mile.common.message.TeamInfo value) {
      nearTeamList_.Add(value);
    }
    
    public const int resultFieldNumber = 2;
    private bool hasResult;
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
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each element is framed separately with its own tag and length: entries of 10 and 150 bytes
      // give (1 + 1 + 10) + (1 + 2 + 150) = 165 bytes.
      foreach (com.mile.common.message.TeamInfo element in nearTeamListList) {
      	int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // One field-1 record per element, in list order, matching the per-element framing counted in
      // SerializedSize.
      foreach (com.mile.common.message.TeamInfo element in nearTeamListList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
	element.WriteTo(output);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
GCNearTeamList result = (GCNearTeamList)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
          // Each tag-10 record appends, so decoding into an instance that already holds entries
          // adds to them rather than replacing them.
          case 10: {
            global::com.mile.common.message.TeamInfo subBuilder = new global::com.mile.common.message.TeamInfo();
            input.ReadMessage(subBuilder);
            result.AddNearTeamList(subBuilder);
            break;
          }
          case 16: {
            result.Result = input.ReadInt32();
            break;
          }
        }
      }
    }
    	
    
    public override bool IsInitialized() {
      // Fails if any entry fails its own check; an empty list passes.
      foreach (com.mile.common.message.TeamInfo element in nearTeamListList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Holds only an optional result in field 1; left unset, the encoded message is zero bytes long.
  /// </summary>
  [global::System.Serializable]
  public class GCPlayerAutoMatch: PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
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
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
GCPlayerAutoMatch result = (GCPlayerAutoMatch)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
          // 8 = field 1 << 3 | 0.
          case 8: {
            result.Result = input.ReadInt32();
            break;
          }
        }
      }
    }
    	
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Optional result (field 1, int32) and player name (field 2, string).
  /// </summary>
  [global::System.Serializable]
  public class GCRefuseAskPlayer: PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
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
    
    public const int playerNameFieldNumber = 2;
    private bool hasPlayerName;
    /// <summary>
    /// Defaults to empty text; HasPlayerName, not the text, decides whether field 2 is written, so
    /// an explicitly set empty name is still encoded.
    /// </summary>
    private string playerName_ = "";
    public bool HasPlayerName {
      get { return hasPlayerName; }
    }
    public string PlayerName {
      get { return playerName_; }
      set { SetPlayerName(value); }
    }
    public void SetPlayerName(string value) {
      hasPlayerName = true;
      playerName_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasPlayerName) {
        // Tag + varint byte length + UTF-8 bytes: "abc" as field 2 costs 1 + 1 + 3 = 5; characters
        // outside ASCII take 2 to 4 bytes each.
        size += pb::CodedOutputStream.ComputeStringSize(2, PlayerName);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasPlayerName) {
        output.WriteString(2, PlayerName);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
GCRefuseAskPlayer result = (GCRefuseAskPlayer)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            result.Result = input.ReadInt32();
            break;
          }
          // 18 = field 2 << 3 | 2, a length-delimited string.
          case 18: {
            result.PlayerName = input.ReadString();
            break;
          }
        }
      }
    }
    	
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// A single optional name in field 1.
  /// </summary>
  [global::System.Serializable]
  public class GCRefuseInvite: PacketDistributed {
    public const int playerNameFieldNumber = 1;
    private bool hasPlayerName;
    private string playerName_ = "";
    public bool HasPlayerName {
      get { return hasPlayerName; }
    }
    public string PlayerName {
      get { return playerName_; }
      set { SetPlayerName(value); }
    }
    public void SetPlayerName(string value) {
      hasPlayerName = true;
      playerName_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasPlayerName) {
        // With field 1 as a string, an unset name gives size 0 and an empty set name gives 1 + 1 +
        // 0 = 2.
        size += pb::CodedOutputStream.ComputeStringSize(1, PlayerName);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerName) {
        output.WriteString(1, PlayerName);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
GCRefuseInvite result = (GCRefuseInvite)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 10 here is field 1 as a string, not a nested message as in GCJoinFollow; the same
          // tag value decodes differently in each class.
          case 10: {
            result.PlayerName = input.ReadString();
            break;
          }
        }
      }
    }
    	
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// TeamInfo in field 1, always encoded, plus an optional result, auto-match int and target id in
  /// fields 2 to 4.
  /// </summary>
  [global::System.Serializable]
  public class GCSelfTeamInfo: PacketDistributed {
    public const int teamInfoFieldNumber = 1;
    private bool hasTeamInfo;
    /// <summary>
    /// Default instance so field 1 can be sized and written before any team info is assigned.
    /// </summary>
    private com.mile.common.message.TeamInfo teamInfo_ = new com.mile.common.message.TeamInfo();
    public bool HasTeamInfo {
      get { return hasTeamInfo; }
    }
    public com.mile.common.message.TeamInfo TeamInfo {
      get { return teamInfo_; }
      set { SetTeamInfo(value); }
    }
    public void SetTeamInfo(com.mile.common.message.TeamInfo value) {
      hasTeamInfo = true;
      teamInfo_ = value;
    }
    
    public const int resultFieldNumber = 2;
    private bool hasResult;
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
    
    public const int isAutoMatchFieldNumber = 3;
    private bool hasIsAutoMatch;
    private int isAutoMatch_;
    public bool HasIsAutoMatch {
      get { return hasIsAutoMatch; }
    }
    public int IsAutoMatch {
      get { return isAutoMatch_; }
      set { SetIsAutoMatch(value); }
    }
    public void SetIsAutoMatch(int value) {
      hasIsAutoMatch = true;
      isAutoMatch_ = value;
    }
    
    public const int targetIDFieldNumber = 4;
    private bool hasTargetID;
    private int targetID_;
    public bool HasTargetID {
      get { return hasTargetID; }
    }
    public int TargetID {
      get { return targetID_; }
      set { SetTargetID(value); }
    }
    public void SetTargetID(int value) {
      hasTargetID = true;
      targetID_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
      	// Example with every field set: a 30-byte TeamInfo, Result 0, IsAutoMatch 1 and TargetID
      	// 1001 give (1 + 1 + 30) + 2 + 2 + (1 + 2) = 39 bytes, since 1001 needs a 2-byte varint.
      	int msgSize = TeamInfo.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      if (HasIsAutoMatch) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, IsAutoMatch);
      }
      if (HasTargetID) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, TargetID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Fields go out in ascending number with the nested team first; MergeFrom dispatches by tag,
      // so field order on input does not matter.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) TeamInfo.SerializedSize());
      TeamInfo.WriteTo(output);
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
      if (HasIsAutoMatch) {
        output.WriteInt32(3, IsAutoMatch);
      }
      if (HasTargetID) {
        output.WriteInt32(4, TargetID);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
GCSelfTeamInfo result = (GCSelfTeamInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
          case 10: {
            com.mile.common.message.TeamInfo subBuilder = new com.mile.common.message.TeamInfo();
            input.ReadMessage(subBuilder);
            result.TeamInfo = subBuilder;
            break;
          }
          case 16: {
            result.Result = input.ReadInt32();
            break;
          }
          // 24 and 32 are fields 3 and 4 as varints.
          case 24: {
            result.IsAutoMatch = input.ReadInt32();
            break;
          }
          case 32: {
            result.TargetID = input.ReadInt32();
            break;
          }
        }
      }
    }
    	
    
    /// <summary>
    /// As in GCJoinFollow, the nested check runs only when team info was explicitly set.
    /// </summary>
    public override bool IsInitialized() {
      if (HasTeamInfo) {
        if (!TeamInfo.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Optional dungeon id (field 1, int32) and player name (field 2, string).
  /// </summary>
  [global::System.Serializable]
  public class GCSendEnterDungeonAsk: PacketDistributed {
    public const int dungeonIDFieldNumber = 1;
    private bool hasDungeonID;
    private int dungeonID_;
    public bool HasDungeonID {
      get { return hasDungeonID; }
    }
    public int DungeonID {
      get { return dungeonID_; }
      set { SetDungeonID(value); }
    }
    public void SetDungeonID(int value) {
      hasDungeonID = true;
      dungeonID_ = value;
    }
    
    public const int playerNameFieldNumber = 2;
    private bool hasPlayerName;
    private string playerName_ = "";
    public bool HasPlayerName {
      get { return hasPlayerName; }
    }
    public string PlayerName {
      get { return playerName_; }
      set { SetPlayerName(value); }
    }
    public void SetPlayerName(string value) {
      hasPlayerName = true;
      playerName_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasDungeonID) {
        // DungeonID 1 costs 2 bytes; a value of 128 or more needs a 2-byte varint, making 3.
        size += pb::CodedOutputStream.ComputeInt32Size(1, DungeonID);
      }
      if (HasPlayerName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, PlayerName);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasDungeonID) {
        output.WriteInt32(1, DungeonID);
      }
      if (HasPlayerName) {
        output.WriteString(2, PlayerName);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
GCSendEnterDungeonAsk result = (GCSendEnterDungeonAsk)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
          // 8 is the dungeon id varint and 18 the length-delimited name.
          case 8: {
            result.DungeonID = input.ReadInt32();
            break;
          }
          case 18: {
            result.PlayerName = input.ReadString();
            break;
          }
        }
      }
    }
    	
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Optional 64-bit captain id, result and auto-match int in fields 1 to 3, each written only when
  /// its flag is set.
  /// </summary>
  [global::System.Serializable]
  public class GCSwapCaptain: PacketDistributed {
    public const int captainIdFieldNumber = 1;
    private bool hasCaptainId;
    private long captainId_;
    public bool HasCaptainId {
      get { return hasCaptainId; }
    }
    public long CaptainId {
      get { return captainId_; }
      set { SetCaptainId(value); }
    }
    public void SetCaptainId(long value) {
      hasCaptainId = true;
      captainId_ = value;
    }
    
    public const int resultFieldNumber = 2;
    private bool hasResult;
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
    
    public const int isAutoMatchFieldNumber = 3;
    private bool hasIsAutoMatch;
    private int isAutoMatch_;
    public bool HasIsAutoMatch {
      get { return hasIsAutoMatch; }
    }
    public int IsAutoMatch {
      get { return isAutoMatch_; }
      set { SetIsAutoMatch(value); }
    }
    public void SetIsAutoMatch(int value) {
      hasIsAutoMatch = true;
      isAutoMatch_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasCaptainId) {
        // 64-bit varint sizing, so ids beyond the int range still fit, at up to 10 bytes plus the
        // tag.
        size += pb::CodedOutputStream.ComputeInt64Size(1, CaptainId);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      if (HasIsAutoMatch) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, IsAutoMatch);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasCaptainId) {
        output.WriteInt64(1, CaptainId);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
      if (HasIsAutoMatch) {
        output.WriteInt32(3, IsAutoMatch);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
GCSwapCaptain result = (GCSwapCaptain)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
          // 8 = field 1, read as 64 bits to match the long property.
          case 8: {
            result.CaptainId = input.ReadInt64();
            break;
          }
          case 16: {
            result.Result = input.ReadInt32();
            break;
          }
          case 24: {
            result.IsAutoMatch = input.ReadInt32();
            break;
          }
        }
      }
    }
    	
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Same single-field shape as GCPlayerAutoMatch: an optional result in field 1.
  /// </summary>
  [global::System.Serializable]
  public class GCTeamAutoMatch: PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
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
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
GCTeamAutoMatch result = (GCTeamAutoMatch)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
          // 8 = field 1 << 3 | 0.
          case 8: {
            result.Result = input.ReadInt32();
            break;
          }
        }
      }
    }
    	
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Four optional int32 fields numbered 1 to 4: target id, minimum level, maximum level and
  /// result.
  /// </summary>
  [global::System.Serializable]
  public class GCUpdateTeam: PacketDistributed {
    public const int targetIDFieldNumber = 1;
    private bool hasTargetID;
    private int targetID_;
    public bool HasTargetID {
      get { return hasTargetID; }
    }
    public int TargetID {
      get { return targetID_; }
      set { SetTargetID(value); }
    }
    public void SetTargetID(int value) {
      hasTargetID = true;
      targetID_ = value;
    }
    
    public const int minLvFieldNumber = 2;
    private bool hasMinLv;
    private int minLv_;
    public bool HasMinLv {
      get { return hasMinLv; }
    }
    public int MinLv {
      get { return minLv_; }
      set { SetMinLv(value); }
    }
    public void SetMinLv(int value) {
      hasMinLv = true;
      minLv_ = value;
    }
    
    public const int maxLvFieldNumber = 3;
    private bool hasMaxLv;
    private int maxLv_;
    public bool HasMaxLv {
      get { return hasMaxLv; }
    }
    public int MaxLv {
      get { return maxLv_; }
      set { SetMaxLv(value); }
    }
    public void SetMaxLv(int value) {
      hasMaxLv = true;
      maxLv_ = value;
    }
    
    public const int resultFieldNumber = 4;
    private bool hasResult;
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
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // No relation between MinLv and MaxLv is checked; each is sized and written whenever its own
      // flag is set. TargetID 5, MinLv 10 and MaxLv 60 with no result give 2 + 2 + 2 = 6 bytes.
      if (HasTargetID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, TargetID);
      }
      if (HasMinLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, MinLv);
      }
      if (HasMaxLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, MaxLv);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTargetID) {
        output.WriteInt32(1, TargetID);
      }
      if (HasMinLv) {
        output.WriteInt32(2, MinLv);
      }
      if (HasMaxLv) {
        output.WriteInt32(3, MaxLv);
      }
      if (HasResult) {
        output.WriteInt32(4, Result);
      }
    }

    /// <summary>
    /// Later occurrences of a field overwrite earlier ones; fields absent from the input keep
    /// whatever _base already held, including their has-flags.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
GCUpdateTeam result = (GCUpdateTeam)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            result.TargetID = input.ReadInt32();
            break;
          }
          case 16: {
            result.MinLv = input.ReadInt32();
            break;
          }
          case 24: {
            result.MaxLv = input.ReadInt32();
            break;
          }
          // 32 = field 4 << 3 | 0, the result.
          case 32: {
            result.Result = input.ReadInt32();
            break;
          }
        }
      }
    }
    	
    
    /// <summary>
    /// Scalar fields only, so the check has nothing to reject.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion
  
}
