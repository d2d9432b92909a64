/*
 * Defines wire messages that encode to and decode from the protocol buffer binary format. Each
 * message derives from PacketDistributed and carries a few optional scalar, nested or repeated
 * fields. For every message, SerializedSize computes the encoded length once and caches it,
 * WriteTo emits the fields in field-number order, and MergeFrom reads tag/value pairs from a
 * CodedInputStream into an existing instance until the stream yields tag 0. Presence is tracked by
 * has-flags that only the setters raise. Nested WildWorldBossInfo values are framed as
 * length-delimited records, and IsInitialized defers to them.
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
  /// GGUpdateTeamState carries an int64 team ID in field 1 and an int state in field 2; both read
  /// as 0 and are left out of the output until set.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GGUpdateTeamState : PacketDistributed {
    public GGUpdateTeamState() {
        }
    
    public const int teamIDFieldNumber = 1;
    private bool hasTeamID;
    private long teamID_;
    public bool HasTeamID {
      get { return hasTeamID; }
    }
    public long TeamID {
      get { return teamID_; }
      set { SetTeamID(value); }
    }
    /// <summary>
    /// Assigning any value, including 0, marks the field present, so an explicitly set 0 is still
    /// written.
    /// </summary>
    public void SetTeamID(long value) {
        hasTeamID = true;
        teamID_ = value;
      }
    
    public const int stateFieldNumber = 2;
    private bool hasState;
    private int state_;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
      set { SetState(value); }
    }
    public void SetState(int value) {
        hasState = true;
        state_ = value;
      }
    
    /// <summary>
    /// -1 means the size has not been computed yet; a real size is never negative, so the marker
    /// cannot clash with a result.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each present field costs its tag plus a varint of its value. For example, TeamID 300 takes 1
    /// tag byte and 2 value bytes, and State 5 takes 1 and 1, giving 5. A negative int64 or int32
    /// is sign-extended and takes 10 value bytes. The total is cached and returned as-is by later
    /// calls.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasTeamID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, TeamID);
      }
      if (HasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, State);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTeamID) {
        output.WriteInt64(1, TeamID);
      }
      if (HasState) {
        output.WriteInt32(2, State);
      }
    }
    
    /// <summary>
    /// _base must be a GGUpdateTeamState, or the cast throws InvalidCastException. Values are
    /// stored into that same object, which is returned, so fields missing from the input keep their
    /// earlier values.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GGUpdateTeamState GGUpdateTeamState = (GGUpdateTeamState)_base;

      while (true) {
        // A tag packs the field number and wire type as (field << 3) | type; 0 signals the end of
        // the input.
        uint tag = input.ReadTag();
        
        switch (tag) {
          case 0:
          {
            return GGUpdateTeamState;
          }
          
          // 8 is field 1 with wire type 0 (varint): 1 << 3 | 0.
          case 8: {
          GGUpdateTeamState.TeamID = input.ReadInt64();
          break;
            }
          // 16 is field 2 as a varint: 2 << 3 | 0.
          case 16: {
          GGUpdateTeamState.State = input.ReadInt32();
          break;
            }
          default:
          {
            // Unknown fields are skipped, not stored, so they are absent if this message is
            // written out again.
            input.SkipField(tag);
            break;
          }
        }
        
      }
    }
    

    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    }
  
  /// <summary>
  /// Scene2SocialCancelFollow holds only an int64 player ID in field 1.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class Scene2SocialCancelFollow : PacketDistributed {
    public Scene2SocialCancelFollow() {
        }
    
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
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // With PlayerID unset, the size is 0 and WriteTo emits no bytes.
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
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    Scene2SocialCancelFollow Scene2SocialCancelFollow = (Scene2SocialCancelFollow)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          case 0:
          {
            return Scene2SocialCancelFollow;
          }
          
          // If field 1 appears more than once, the last value read wins.
          case 8: {
          Scene2SocialCancelFollow.PlayerID = input.ReadInt64();
          break;
            }
          default:
          {
            input.SkipField(tag);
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
  /// GCOpenTimeBossResult has no fields: its size is always 0, WriteTo emits nothing, and MergeFrom
  /// skips whatever it reads.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCOpenTimeBossResult : PacketDistributed {
    public GCOpenTimeBossResult() {
        }
    
    
    private int memoizedSerializedSize = -1;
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
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCOpenTimeBossResult GCOpenTimeBossResult = (GCOpenTimeBossResult)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          case 0:
          {
            return GCOpenTimeBossResult;
          }
          
          default:
          {
            // Every nonzero tag lands here, so the loop only consumes input until tag 0.
            input.SkipField(tag);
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
  /// GCPushWildWorldBossList carries a repeated list of WildWorldBossInfo entries in field 1, kept
  /// in the order they were added.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCPushWildWorldBossList : PacketDistributed {
    public GCPushWildWorldBossList() {
        }
    
    public const int bossInfosFieldNumber = 1;
    private pbc::PopsicleList<global::com.mile.common.message.WildWorldBossInfo> bossInfos_ = new pbc::PopsicleList<global::com.mile.common.message.WildWorldBossInfo>();
    public scg::IList<global::com.mile.common.message.WildWorldBossInfo> bossInfosList {
      // Callers get a read-only view; entries are added only through AddBossInfos.
      get { return pbc::Lists.AsReadOnly(bossInfos_); }
    }
    public int bossInfosCount {
      get { return bossInfos_.Count; }
    }
    public global::com.mile.common.message.WildWorldBossInfo GetBossInfos(int index) {
      return bossInfos_[index];
    }
    public void AddBossInfos(global::com.mile.common.message.WildWorldBossInfo value) {
        
      bossInfos_.Add(value);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each element is framed as tag, length varint, then body. An element of 20 bytes costs 1 +
      // 1 + 20 = 22, and one of 200 bytes costs 1 + 2 + 200 = 203, because lengths of 128 or more
      // need a second varint byte. An empty list gives 0.
      foreach (com.mile.common.message.WildWorldBossInfo element in bossInfosList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (com.mile.common.message.WildWorldBossInfo element in bossInfosList) {
        // Field 1 with wire type LengthDelimited yields tag byte 10, the value MergeFrom matches.
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        // The length prefix must equal the bytes element.WriteTo then emits, or a reader would
        // lose its place in the following fields.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCPushWildWorldBossList GCPushWildWorldBossList = (GCPushWildWorldBossList)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          case 0:
          {
            return GCPushWildWorldBossList;
          }
          
          // 10 is field 1 with wire type 2 (length-delimited). Each occurrence becomes a new
          // element appended after any existing ones, so merging into a non-empty list extends it
          // rather than replacing it.
          case 10: {
          com.mile.common.message.WildWorldBossInfo element = new com.mile.common.message.WildWorldBossInfo();
          input.ReadMessage(element);
          GCPushWildWorldBossList.AddBossInfos(element);
          break;
            }
          default:
          {
            input.SkipField(tag);
            break;
          }
        }
        
      }
    }
    

    public override bool IsInitialized() {
      // The list passes only if every element does; an empty list passes.
      foreach (global::com.mile.common.message.WildWorldBossInfo element in bossInfosList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    }
  
  /// <summary>
  /// GCStartActivityBossMsg carries one int64 NPC ID in field 1, encoded the same way as
  /// Scene2SocialCancelFollow's player ID.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCStartActivityBossMsg : PacketDistributed {
    public GCStartActivityBossMsg() {
        }
    
    public const int npcIdFieldNumber = 1;
    private bool hasNpcId;
    private long npcId_;
    public bool HasNpcId {
      get { return hasNpcId; }
    }
    public long NpcId {
      get { return npcId_; }
      set { SetNpcId(value); }
    }
    public void SetNpcId(long value) {
        hasNpcId = true;
        npcId_ = value;
      }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasNpcId) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, NpcId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasNpcId) {
        output.WriteInt64(1, NpcId);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCStartActivityBossMsg GCStartActivityBossMsg = (GCStartActivityBossMsg)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          case 0:
          {
            return GCStartActivityBossMsg;
          }
          
          case 8: {
          GCStartActivityBossMsg.NpcId = input.ReadInt64();
          break;
            }
          default:
          {
            input.SkipField(tag);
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
  /// GCUpdateWildWorldBossStatus pairs one nested WildWorldBossInfo in field 1 with an int status
  /// in field 2.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCUpdateWildWorldBossStatus : PacketDistributed {
    public GCUpdateWildWorldBossStatus() {
        }
    
    public const int bossInfoFieldNumber = 1;
    private bool hasBossInfo;
/// <summary>
/// The field starts as a fresh instance rather than null, so BossInfo can be read and sized before
/// anything is assigned.
/// </summary>
private global::com.mile.common.message.WildWorldBossInfo bossInfo_ = new global::com.mile.common.message.WildWorldBossInfo();
    public bool HasBossInfo {
      get { return hasBossInfo; }
    }
    public global::com.mile.common.message.WildWorldBossInfo BossInfo {
      get { return bossInfo_; }
      set { SetBossInfo(value); }
    }
    public void SetBossInfo(global::com.mile.common.message.WildWorldBossInfo value) {
        hasBossInfo = true;
        bossInfo_ = value;
      }
    
    public const int statusFieldNumber = 2;
    private bool hasStatus;
    private int status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
      set { SetStatus(value); }
    }
    public void SetStatus(int value) {
        hasStatus = true;
        status_ = value;
      }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        // Unlike Status, field 1 is counted whether or not HasBossInfo is set.
        int messageSize = BossInfo.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      if (HasStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Status);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Field 1 is written unconditionally, matching SerializedSize, so the default instance is
      // emitted when nothing was assigned.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) BossInfo.SerializedSize());
      BossInfo.WriteTo(output);
      if (HasStatus) {
        output.WriteInt32(2, Status);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCUpdateWildWorldBossStatus GCUpdateWildWorldBossStatus = (GCUpdateWildWorldBossStatus)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          case 0:
          {
            return GCUpdateWildWorldBossStatus;
          }
          
          // A new WildWorldBossInfo is filled from the length-prefixed bytes and then assigned.
          // This replaces any earlier BossInfo instead of merging into it, and raises HasBossInfo.
          case 10: {
          global::com.mile.common.message.WildWorldBossInfo subBuilder = new global::com.mile.common.message.WildWorldBossInfo();
          
          input.ReadMessage(subBuilder);
          GCUpdateWildWorldBossStatus.BossInfo = subBuilder;
          
            break;
            }
          case 16: {
          GCUpdateWildWorldBossStatus.Status = input.ReadInt32();
          break;
            }
          default:
          {
            input.SkipField(tag);
            break;
          }
        }
        
      }
    }
    

    public override bool IsInitialized() {
      // The nested message is checked only when it was set or read in; the default instance is not
      // checked.
      if (HasBossInfo) {
        if (!BossInfo.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
    }
  
  #endregion
  
}

#endregion Designer generated code
