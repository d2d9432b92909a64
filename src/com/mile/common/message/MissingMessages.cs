/*
 * Declares protocol-buffer messages as PacketDistributed subclasses. Each holds scalar fields with
 * a Has flag, nested Vector3Info or TaskInfor messages, or a repeated list of TeamMember.
 * SerializedSize adds up the wire size of each set field and caches the total. WriteTo emits tag
 * and value in ascending field number, using nested sizes as length prefixes. MergeFrom fills the
 * instance passed as _base by reading tags until ReadTag returns 0, skipping tags it does not
 * know. The field-less messages size to 0, write nothing and drop whatever they read.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  // Messages of the team, move, device, task, activity, war-group, chat, order and wings code.
  // Field numbers run 1..n in the order below; the members are those the callers use. Every field,
  // nested messages included, is written only when its Has flag is set.
  #region Messages
  /// <summary>
  /// One team member as listed in team, ask and join messages.
  /// </summary>
  [global::System.Serializable]
  public class TeamMember : PacketDistributed {
    /// <summary>
    /// Field 1 travels as a varint (wire type 0), so its tag is (1 &lt;&lt; 3) | 0 = 8, the value
    /// MergeFrom matches.
    /// </summary>
    public const int playerIDFieldNumber = 1;
    /// <summary>
    /// Raised only through SetPlayerID. Assigning 0 still raises it, so an explicit zero is
    /// written, while an untouched field is not.
    /// </summary>
    private bool hasPlayerID;
    private long playerID_;
    public bool HasPlayerID => hasPlayerID;
    /// <summary>
    /// The setter goes through SetPlayerID, so MergeFrom's property assignments also raise the Has
    /// flag.
    /// </summary>
    public long PlayerID { get => playerID_; set => SetPlayerID(value); }
    public void SetPlayerID(long value) { hasPlayerID = true; playerID_ = value; }

    public const int nickNameFieldNumber = 2;
    private bool hasNickName;
    private string nickName_ = "";
    public bool HasNickName => hasNickName;
    public string NickName { get => nickName_; set => SetNickName(value); }
    public void SetNickName(string value) { hasNickName = true; nickName_ = value; }

    public const int levelFieldNumber = 3;
    private bool hasLevel;
    private int level_;
    public bool HasLevel => hasLevel;
    public int Level { get => level_; set => SetLevel(value); }
    public void SetLevel(int value) { hasLevel = true; level_ = value; }

    public const int professionIdFieldNumber = 4;
    private bool hasProfessionId;
    private int professionId_;
    public bool HasProfessionId => hasProfessionId;
    public int ProfessionId { get => professionId_; set => SetProfessionId(value); }
    public void SetProfessionId(int value) { hasProfessionId = true; professionId_ = value; }

    public const int identityIdFieldNumber = 5;
    private bool hasIdentityId;
    private int identityId_;
    public bool HasIdentityId => hasIdentityId;
    public int IdentityId { get => identityId_; set => SetIdentityId(value); }
    public void SetIdentityId(int value) { hasIdentityId = true; identityId_ = value; }

    /// <summary>
    /// -1 means the size has not been computed yet, since any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// With only PlayerID = 5 and Level = 10 set, each field costs one tag byte plus one value
    /// byte, so the total is 2 + 2 = 4. After the first call the stored sum is returned as is,
    /// without looking at the fields again.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasPlayerID) size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      if (HasNickName) size += pb::CodedOutputStream.ComputeStringSize(2, NickName);
      // A negative int32 is sign-extended to a ten-byte varint, so Level = -1 costs 11 bytes with
      // its tag.
      if (HasLevel) size += pb::CodedOutputStream.ComputeInt32Size(3, Level);
      if (HasProfessionId) size += pb::CodedOutputStream.ComputeInt32Size(4, ProfessionId);
      if (HasIdentityId) size += pb::CodedOutputStream.ComputeInt32Size(5, IdentityId);
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// The fields are written in the same order SerializedSize counts them. No length prefix for
    /// the message itself is written here; an enclosing message such as TeamInfo writes that before
    /// calling WriteTo.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) output.WriteInt64(1, PlayerID);
      if (HasNickName) output.WriteString(2, NickName);
      if (HasLevel) output.WriteInt32(3, Level);
      if (HasProfessionId) output.WriteInt32(4, ProfessionId);
      if (HasIdentityId) output.WriteInt32(5, IdentityId);
    }

    /// <summary>
    /// Fills _base in place and returns that same instance at the end of input, so _base must be a
    /// TeamMember or the cast throws InvalidCastException.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      TeamMember result = (TeamMember)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          // A repeated tag overwrites the earlier value, so the last occurrence in the input wins.
          case 8: result.PlayerID = input.ReadInt64(); break;
          // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2.
          case 18: result.NickName = input.ReadString(); break;
          case 24: result.Level = input.ReadInt32(); break;
          case 32: result.ProfessionId = input.ReadInt32(); break;
          case 40: result.IdentityId = input.ReadInt32(); break;
          // A known field number sent with another wire type also lands here. For example, field 1
          // as length-delimited gives tag 10, not 8, and is skipped rather than failing.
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
  }

  /// <summary>
  /// A team carried inside team replies: its id, its captain and its members (the captain among
  /// them).
  /// </summary>
  [global::System.Serializable]
  public class TeamInfo : PacketDistributed {
    public const int teamIdFieldNumber = 1;
    private bool hasTeamId;
    private long teamId_;
    public bool HasTeamId => hasTeamId;
    public long TeamId { get => teamId_; set => SetTeamId(value); }
    public void SetTeamId(long value) { hasTeamId = true; teamId_ = value; }

    public const int captainIdFieldNumber = 2;
    private bool hasCaptainId;
    private long captainId_;
    public bool HasCaptainId => hasCaptainId;
    public long CaptainId { get => captainId_; set => SetCaptainId(value); }
    public void SetCaptainId(long value) { hasCaptainId = true; captainId_ = value; }

    public const int membersFieldNumber = 3;
    /// <summary>
    /// Backs the repeated field. MergeFrom appends one element per tag 26, so decoding into an
    /// instance that already has members adds to them instead of replacing them.
    /// </summary>
    private pbc::PopsicleList<TeamMember> members_ = new pbc::PopsicleList<TeamMember>();
    /// <summary>
    /// A read-only view over members_. Callers add through AddMembers, not through this list.
    /// </summary>
    public scg::IList<TeamMember> membersList => pbc::Lists.AsReadOnly(members_);
    public int membersCount => members_.Count;
    /// <summary>
    /// Indexes members_ directly and expects 0 &lt;= index &lt; membersCount.
    /// </summary>
    public TeamMember GetMembers(int index) { return members_[index]; }
    public void AddMembers(TeamMember value) { members_.Add(value); }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasTeamId) size += pb::CodedOutputStream.ComputeInt64Size(1, TeamId);
      if (HasCaptainId) size += pb::CodedOutputStream.ComputeInt64Size(2, CaptainId);
      // Each member costs its tag, a varint length and its body. A member whose own size is 4 adds
      // 1 + 1 + 4 = 6 bytes; a body of 128 bytes or more needs a two-byte length.
      foreach (TeamMember element in membersList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTeamId) output.WriteInt64(1, TeamId);
      if (HasCaptainId) output.WriteInt64(2, CaptainId);
      foreach (TeamMember element in membersList) {
        // The prefix is each member's own SerializedSize, which has to equal the bytes
        // element.WriteTo then emits for a reader to find where the member ends.
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      TeamInfo result = (TeamInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          case 8: result.TeamId = input.ReadInt64(); break;
          case 16: result.CaptainId = input.ReadInt64(); break;
          // Tag 26 is field 3 length-delimited. ReadMessage reads the length prefix and decodes
          // only that many bytes into the new TeamMember.
          case 26: {
            TeamMember subBuilder = new TeamMember();
            input.ReadMessage(subBuilder);
            result.AddMembers(subBuilder);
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
    /// Members are not checked, and TeamMember's own check returns true in any case.
    /// </summary>
    public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// Server echo of another entity starting to move. Same layout as CGSendMove without MoveTime.
  /// </summary>
  [global::System.Serializable]
  public class GCSendMove : PacketDistributed {
    public const int posFieldNumber = 1;
    private bool hasPos;
    /// <summary>
    /// Starts as an empty Vector3Info, so Pos never reads null. Changing the returned instance in
    /// place does not raise HasPos, so such a change is not written.
    /// </summary>
    private global::com.mile.common.message.Vector3Info pos_ = new global::com.mile.common.message.Vector3Info();
    public bool HasPos => hasPos;
    public global::com.mile.common.message.Vector3Info Pos { get => pos_; set => SetPos(value); }
    public void SetPos(global::com.mile.common.message.Vector3Info value) { hasPos = true; pos_ = value; }

    public const int directionFieldNumber = 2;
    private bool hasDirection;
    private global::com.mile.common.message.Vector3Info direction_ = new global::com.mile.common.message.Vector3Info();
    public bool HasDirection => hasDirection;
    public global::com.mile.common.message.Vector3Info Direction { get => direction_; set => SetDirection(value); }
    public void SetDirection(global::com.mile.common.message.Vector3Info value) { hasDirection = true; direction_ = value; }

    public const int objectIdFieldNumber = 3;
    private bool hasObjectId;
    private long objectId_;
    public bool HasObjectId => hasObjectId;
    public long ObjectId { get => objectId_; set => SetObjectId(value); }
    public void SetObjectId(long value) { hasObjectId = true; objectId_ = value; }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// A Pos whose own size is 15 adds 1 tag byte + 1 length byte + 15 = 17. The nested size is
    /// counted before the outer total is cached.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasPos) {
        int msgSize = Pos.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasDirection) {
        int msgSize = Direction.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasObjectId) size += pb::CodedOutputStream.ComputeInt64Size(3, ObjectId);
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // The length written first is Pos's own size, which must match the bytes Pos.WriteTo emits
      // right after it.
      if (HasPos) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) Pos.SerializedSize());
        Pos.WriteTo(output);
      }
      if (HasDirection) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) Direction.SerializedSize());
        Direction.WriteTo(output);
      }
      if (HasObjectId) output.WriteInt64(3, ObjectId);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCSendMove result = (GCSendMove)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          // Tag 10 is field 1 length-delimited. A fresh Vector3Info is decoded and assigned, so a
          // second Pos in the input replaces the first rather than merging into it.
          case 10: {
            global::com.mile.common.message.Vector3Info subMessage = new global::com.mile.common.message.Vector3Info();
            input.ReadMessage(subMessage);
            result.Pos = subMessage;
            break;
          }
          case 18: {
            global::com.mile.common.message.Vector3Info subMessage = new global::com.mile.common.message.Vector3Info();
            input.ReadMessage(subMessage);
            result.Direction = subMessage;
            break;
          }
          // Tag 24 is field 3 as a varint, read as int64.
          case 24: result.ObjectId = input.ReadInt64(); break;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// A nested message is checked only when its Has flag is set, so an unset Pos or Direction
    /// never fails the check.
    /// </summary>
    public override bool IsInitialized() {
      if (HasPos) {
        if (!Pos.IsInitialized()) return false;
      }
      if (HasDirection) {
        if (!Direction.IsInitialized()) return false;
      }
      return true;
    }
  }

  /// <summary>
  /// A device or a drop on the ground. DeviceType is a BID value; callers cast it to EnumBID.
  /// </summary>
  [global::System.Serializable]
  public class DeviceInfo : PacketDistributed {
    public const int objIdFieldNumber = 1;
    private bool hasObjId;
    private long objId_;
    public bool HasObjId => hasObjId;
    public long ObjId { get => objId_; set => SetObjId(value); }
    public void SetObjId(long value) { hasObjId = true; objId_ = value; }

    public const int bidFieldNumber = 2;
    private bool hasBid;
    private int bid_;
    public bool HasBid => hasBid;
    public int Bid { get => bid_; set => SetBid(value); }
    public void SetBid(int value) { hasBid = true; bid_ = value; }

    public const int sidFieldNumber = 3;
    private bool hasSid;
    private int sid_;
    public bool HasSid => hasSid;
    public int Sid { get => sid_; set => SetSid(value); }
    public void SetSid(int value) { hasSid = true; sid_ = value; }

    public const int posFieldNumber = 4;
    private bool hasPos;
    private global::com.mile.common.message.Vector3Info pos_ = new global::com.mile.common.message.Vector3Info();
    public bool HasPos => hasPos;
    public global::com.mile.common.message.Vector3Info Pos { get => pos_; set => SetPos(value); }
    public void SetPos(global::com.mile.common.message.Vector3Info value) { hasPos = true; pos_ = value; }

    public const int directionFieldNumber = 5;
    private bool hasDirection;
    private global::com.mile.common.message.Vector3Info direction_ = new global::com.mile.common.message.Vector3Info();
    public bool HasDirection => hasDirection;
    public global::com.mile.common.message.Vector3Info Direction { get => direction_; set => SetDirection(value); }
    public void SetDirection(global::com.mile.common.message.Vector3Info value) { hasDirection = true; direction_ = value; }

    public const int deviceTypeFieldNumber = 6;
    private bool hasDeviceType;
    private int deviceType_;
    public bool HasDeviceType => hasDeviceType;
    public int DeviceType { get => deviceType_; set => SetDeviceType(value); }
    public void SetDeviceType(int value) { hasDeviceType = true; deviceType_ = value; }

    public const int playerIDFieldNumber = 7;
    private bool hasPlayerID;
    private long playerID_;
    public bool HasPlayerID => hasPlayerID;
    public long PlayerID { get => playerID_; set => SetPlayerID(value); }
    public void SetPlayerID(long value) { hasPlayerID = true; playerID_ = value; }

    /// <summary>
    /// IsCurrency is an int32 on the wire. It is read and written as a number here, with no mapping
    /// to bool.
    /// </summary>
    public const int isCurrencyFieldNumber = 8;
    private bool hasIsCurrency;
    private int isCurrency_;
    public bool HasIsCurrency => hasIsCurrency;
    public int IsCurrency { get => isCurrency_; set => SetIsCurrency(value); }
    public void SetIsCurrency(int value) { hasIsCurrency = true; isCurrency_ = value; }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // ObjId is a 64-bit varint. A value of 300 costs 1 tag byte + 2 value bytes = 3, a value of
      // 2^56 or more takes 9 value bytes, and a negative one takes ten.
      size = 0;
      if (HasObjId) size += pb::CodedOutputStream.ComputeInt64Size(1, ObjId);
      if (HasBid) size += pb::CodedOutputStream.ComputeInt32Size(2, Bid);
      if (HasSid) size += pb::CodedOutputStream.ComputeInt32Size(3, Sid);
      // Position and direction are nested messages, so each adds tag, length varint and the
      // Vector3Info's own size.
      if (HasPos) {
        int msgSize = Pos.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasDirection) {
        int msgSize = Direction.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasDeviceType) size += pb::CodedOutputStream.ComputeInt32Size(6, DeviceType);
      if (HasPlayerID) size += pb::CodedOutputStream.ComputeInt64Size(7, PlayerID);
      if (HasIsCurrency) size += pb::CodedOutputStream.ComputeInt32Size(8, IsCurrency);
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// The write order follows the field numbers 1 to 8, the same order SerializedSize sums them
    /// in.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasObjId) output.WriteInt64(1, ObjId);
      if (HasBid) output.WriteInt32(2, Bid);
      if (HasSid) output.WriteInt32(3, Sid);
      if (HasPos) {
        output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) Pos.SerializedSize());
        Pos.WriteTo(output);
      }
      if (HasDirection) {
        output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) Direction.SerializedSize());
        Direction.WriteTo(output);
      }
      if (HasDeviceType) output.WriteInt32(6, DeviceType);
      if (HasPlayerID) output.WriteInt64(7, PlayerID);
      if (HasIsCurrency) output.WriteInt32(8, IsCurrency);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      DeviceInfo result = (DeviceInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          case 8: result.ObjId = input.ReadInt64(); break;
          case 16: result.Bid = input.ReadInt32(); break;
          case 24: result.Sid = input.ReadInt32(); break;
          // Tags 34 and 42 are fields 4 and 5 length-delimited: (4 << 3) | 2 and (5 << 3) | 2.
          case 34: {
            global::com.mile.common.message.Vector3Info subMessage = new global::com.mile.common.message.Vector3Info();
            input.ReadMessage(subMessage);
            result.Pos = subMessage;
            break;
          }
          case 42: {
            global::com.mile.common.message.Vector3Info subMessage = new global::com.mile.common.message.Vector3Info();
            input.ReadMessage(subMessage);
            result.Direction = subMessage;
            break;
          }
          // Tags 48, 56 and 64 are fields 6, 7 and 8 as varints. Field 7 is read as int64, the
          // others as int32.
          case 48: result.DeviceType = input.ReadInt32(); break;
          case 56: result.PlayerID = input.ReadInt64(); break;
          case 64: result.IsCurrency = input.ReadInt32(); break;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Like GCSendMove, only the nested messages that are set are checked.
    /// </summary>
    public override bool IsInitialized() {
      if (HasPos) {
        if (!Pos.IsInitialized()) return false;
      }
      if (HasDirection) {
        if (!Direction.IsInitialized()) return false;
      }
      return true;
    }
  }

  /// <summary>
  /// State of one task.
  /// </summary>
  [global::System.Serializable]
  public class TaskInfor : PacketDistributed {
    /// <summary>
    /// TaskID is field 1 (tag 8) and Status field 2 (tag 16), both plain int32 varints.
    /// </summary>
    public const int taskIDFieldNumber = 1;
    private bool hasTaskID;
    private int taskID_;
    public bool HasTaskID => hasTaskID;
    public int TaskID { get => taskID_; set => SetTaskID(value); }
    public void SetTaskID(int value) { hasTaskID = true; taskID_ = value; }

    public const int statusFieldNumber = 2;
    private bool hasStatus;
    private int status_;
    public bool HasStatus => hasStatus;
    public int Status { get => status_; set => SetStatus(value); }
    public void SetStatus(int value) { hasStatus = true; status_ = value; }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // With TaskID = 1001 and Status = 1 set, TaskID costs 1 tag byte + 2 value bytes and Status
      // 1 + 1, for a total of 5.
      size = 0;
      if (HasTaskID) size += pb::CodedOutputStream.ComputeInt32Size(1, TaskID);
      if (HasStatus) size += pb::CodedOutputStream.ComputeInt32Size(2, Status);
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTaskID) output.WriteInt32(1, TaskID);
      if (HasStatus) output.WriteInt32(2, Status);
    }

    /// <summary>
    /// Both fields are overwritten by later occurrences. A TaskInfor missing from the input keeps
    /// whatever the instance already held.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      TaskInfor result = (TaskInfor)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          case 8: result.TaskID = input.ReadInt32(); break;
          case 16: result.Status = input.ReadInt32(); break;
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
  }

  /// <summary>
  /// Daily progress of one task type: Stage done out of Total.
  /// </summary>
  [global::System.Serializable]
  public class TaskStatus : PacketDistributed {
    public const int stageFieldNumber = 1;
    private bool hasStage;
    private int stage_;
    public bool HasStage => hasStage;
    public int Stage { get => stage_; set => SetStage(value); }
    public void SetStage(int value) { hasStage = true; stage_ = value; }

    public const int totalFieldNumber = 2;
    private bool hasTotal;
    private int total_;
    public bool HasTotal => hasTotal;
    public int Total { get => total_; set => SetTotal(value); }
    public void SetTotal(int value) { hasTotal = true; total_ = value; }

    public const int typeFieldNumber = 3;
    private bool hasType;
    private int type_;
    public bool HasType => hasType;
    /// <summary>The task type (EnumMissionType) the progress is of.</summary>
    public int Type { get => type_; set => SetType(value); }
    public void SetType(int value) { hasType = true; type_ = value; }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Stage = 3, Total = 10 and Type = 2 give 2 + 2 + 2 = 6 bytes.
      if (HasStage) size += pb::CodedOutputStream.ComputeInt32Size(1, Stage);
      if (HasTotal) size += pb::CodedOutputStream.ComputeInt32Size(2, Total);
      if (HasType) size += pb::CodedOutputStream.ComputeInt32Size(3, Type);
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasStage) output.WriteInt32(1, Stage);
      if (HasTotal) output.WriteInt32(2, Total);
      if (HasType) output.WriteInt32(3, Type);
    }

    /// <summary>
    /// Stage, Total and Type come in as tags 8, 16 and 24, fields 1 to 3 as varints.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      TaskStatus result = (TaskStatus)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          case 8: result.Stage = input.ReadInt32(); break;
          case 16: result.Total = input.ReadInt32(); break;
          case 24: result.Type = input.ReadInt32(); break;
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
  }

  /// <summary>
  /// Task update; Type says what happened, OldTaskID names the task it replaces.
  /// </summary>
  [global::System.Serializable]
  public class GCTaskInforBack : PacketDistributed {
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public bool HasType => hasType;
    public int Type { get => type_; set => SetType(value); }
    public void SetType(int value) { hasType = true; type_ = value; }

    public const int taskInforsFieldNumber = 2;
    private bool hasTaskInfors;
    /// <summary>
    /// An empty TaskInfor until assigned, so TaskInfors is never null. Edits made through the
    /// getter do not raise HasTaskInfors.
    /// </summary>
    private global::com.mile.common.message.TaskInfor taskInfors_ = new global::com.mile.common.message.TaskInfor();
    public bool HasTaskInfors => hasTaskInfors;
    public global::com.mile.common.message.TaskInfor TaskInfors { get => taskInfors_; set => SetTaskInfors(value); }
    public void SetTaskInfors(global::com.mile.common.message.TaskInfor value) { hasTaskInfors = true; taskInfors_ = value; }

    public const int oldTaskIDFieldNumber = 3;
    private bool hasOldTaskID;
    private int oldTaskID_;
    public bool HasOldTaskID => hasOldTaskID;
    public int OldTaskID { get => oldTaskID_; set => SetOldTaskID(value); }
    public void SetOldTaskID(int value) { hasOldTaskID = true; oldTaskID_ = value; }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasType) size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      // The nested task counts as tag 2, a one-byte length for bodies under 128 bytes, and its own
      // size. A TaskInfor of 5 bytes therefore adds 7.
      if (HasTaskInfors) {
        int msgSize = TaskInfors.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasOldTaskID) size += pb::CodedOutputStream.ComputeInt32Size(3, OldTaskID);
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) output.WriteInt32(1, Type);
      // The nested task is prefixed with its own size so a reader can stop at its end.
      if (HasTaskInfors) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) TaskInfors.SerializedSize());
        TaskInfors.WriteTo(output);
      }
      if (HasOldTaskID) output.WriteInt32(3, OldTaskID);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCTaskInforBack result = (GCTaskInforBack)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          case 8: result.Type = input.ReadInt32(); break;
          // Tag 18 assigns a newly decoded TaskInfor, so a task already present on the instance is
          // replaced, not merged.
          case 18: {
            global::com.mile.common.message.TaskInfor subMessage = new global::com.mile.common.message.TaskInfor();
            input.ReadMessage(subMessage);
            result.TaskInfors = subMessage;
            break;
          }
          case 24: result.OldTaskID = input.ReadInt32(); break;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The nested task is checked only when it was set.
    /// </summary>
    public override bool IsInitialized() {
      if (HasTaskInfors) {
        if (!TaskInfors.IsInitialized()) return false;
      }
      return true;
    }
  }

  /// <summary>
  /// One activity entry of GCActivityDataResult. No caller reads a field of it.
  /// </summary>
  [global::System.Serializable]
  public class ActivityData : PacketDistributed {
    /// <summary>
    /// No fields, so the size is 0 with nothing to cache.
    /// </summary>
    public override int SerializedSize() { return 0; }
    /// <summary>
    /// Writes nothing; an enclosing message would send this entry as a length of 0 with an empty
    /// body.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) { }
    /// <summary>
    /// Every tag but 0 goes to SkipField, so incoming content is consumed and dropped and the
    /// instance is returned unchanged.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      ActivityData result = (ActivityData)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// One building level of WarGroupData. No caller reads a field of it.
  /// </summary>
  [global::System.Serializable]
  public class BuildLevelData : PacketDistributed {
    /// <summary>
    /// Same field-less layout as ActivityData: size 0, nothing written.
    /// </summary>
    public override int SerializedSize() { return 0; }
    public override void WriteTo(pb::CodedOutputStream output) { }
    /// <summary>
    /// Any fields in the input are skipped until ReadTag returns 0.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      BuildLevelData result = (BuildLevelData)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// The chat carried by Social2SceneSendChatMsg. No caller reads a field of it.
  /// </summary>
  [global::System.Serializable]
  public class ChatInfo : PacketDistributed {
    /// <summary>
    /// Carries no fields, so writing this message yields no bytes.
    /// </summary>
    public override int SerializedSize() { return 0; }
    public override void WriteTo(pb::CodedOutputStream output) { }
    /// <summary>
    /// The chat content is read past, not kept; the instance comes back as it was passed in.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      ChatInfo result = (ChatInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// One order of GCLoginPushOrderInfo. No caller reads a field of it.
  /// </summary>
  [global::System.Serializable]
  public class OrderInfo : PacketDistributed {
    /// <summary>
    /// Field-less like the other entries above: size 0, no output.
    /// </summary>
    public override int SerializedSize() { return 0; }
    public override void WriteTo(pb::CodedOutputStream output) { }
    /// <summary>
    /// Skips each field of an incoming order and returns _base unchanged.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      OrderInfo result = (OrderInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// One unlocked wing: its Wings row and when it runs out (milliseconds since 1970; the row's
  /// timeLimit below 0 means for ever).
  /// </summary>
  [global::System.Serializable]
  public class WingsInfoMsg : PacketDistributed {
    public const int wingsIdFieldNumber = 1;
    private bool hasWingsId;
    private int wingsId_;
    public bool HasWingsId => hasWingsId;
    public int WingsId { get => wingsId_; set => SetWingsId(value); }
    public void SetWingsId(int value) { hasWingsId = true; wingsId_ = value; }

    public const int timeLimitFieldNumber = 2;
    private bool hasTimeLimit;
    /// <summary>
    /// A negative TimeLimit is sign-extended to a ten-byte varint, so with its tag it costs 11
    /// bytes.
    /// </summary>
    private long timeLimit_;
    public bool HasTimeLimit => hasTimeLimit;
    public long TimeLimit { get => timeLimit_; set => SetTimeLimit(value); }
    public void SetTimeLimit(long value) { hasTimeLimit = true; timeLimit_ = value; }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // WingsId = 3 with a TimeLimit of about 1.7 × 10^12 costs 2 bytes for the id and 1 + 6 for
      // the time, since a 41-bit value needs 6 varint bytes, for 9 in all.
      size = 0;
      if (HasWingsId) size += pb::CodedOutputStream.ComputeInt32Size(1, WingsId);
      if (HasTimeLimit) size += pb::CodedOutputStream.ComputeInt64Size(2, TimeLimit);
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// The id goes first as int32, then the time as int64, matching tags 8 and 16 in MergeFrom.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasWingsId) output.WriteInt32(1, WingsId);
      if (HasTimeLimit) output.WriteInt64(2, TimeLimit);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      WingsInfoMsg result = (WingsInfoMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          case 8: result.WingsId = input.ReadInt32(); break;
          // Tag 16 is field 2 as a varint, read as int64 to match WriteInt64. The value is stored
          // as received, with no change of units.
          case 16: result.TimeLimit = input.ReadInt64(); break;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// No nested messages, so there is nothing to check.
    /// </summary>
    public override bool IsInitialized() { return true; }
  }
  #endregion
}
