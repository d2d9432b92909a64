/*
 * Holds seven optional values tied to a war group (a group uid, type, num, score, message id,
 * player id and an int parameter) and converts them to and from protobuf wire bytes. Each setter
 * raises a has-flag. SerializedSize and WriteTo include only flagged fields, in field order 1 to
 * 7, and MergeFrom fills an existing instance from a stream. Fields 1 and 6 use int64 varint
 * encoding and the rest use int32. The total size is cached after its first calculation.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GGIncrWarGroupDataMsg : PacketDistributed {
  #region Builders
    public GGIncrWarGroupDataMsg() {
    }

    public const int warGroupUidFieldNumber = 1;
    /// <summary>
    /// This and the other has-flags are set only by the matching Set method or property setter and
    /// are never cleared here, so a field set to 0 is still written (2 bytes for field 1: the tag
    /// and a one-byte varint).
    /// </summary>
    private bool hasWarGroupUid;
    private long warGroupUid_;
    public bool HasWarGroupUid {
      get { return hasWarGroupUid; }
    }
    public long WarGroupUid {
      get { return warGroupUid_; }
      set { SetWarGroupUid(value); }
    }
    public void SetWarGroupUid(long value) {
      hasWarGroupUid = true;
      warGroupUid_ = value;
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

    public const int numFieldNumber = 3;
    private bool hasNum;
    private int num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
      set { SetNum(value); }
    }
    public void SetNum(int value) {
      hasNum = true;
      num_ = value;
    }

    public const int scoreFieldNumber = 4;
    private bool hasScore;
    private int score_;
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
      set { SetScore(value); }
    }
    public void SetScore(int value) {
      hasScore = true;
      score_ = value;
    }

    public const int messageIdFieldNumber = 5;
    private bool hasMessageId;
    private int messageId_;
    public bool HasMessageId {
      get { return hasMessageId; }
    }
    public int MessageId {
      get { return messageId_; }
      set { SetMessageId(value); }
    }
    public void SetMessageId(int value) {
      hasMessageId = true;
      messageId_ = value;
    }

    public const int playerIdFieldNumber = 6;
    private bool hasPlayerId;
    private long playerId_;
    public bool HasPlayerId {
      get { return hasPlayerId; }
    }
    public long PlayerId {
      get { return playerId_; }
      set { SetPlayerId(value); }
    }
    public void SetPlayerId(long value) {
      hasPlayerId = true;
      playerId_ = value;
    }

    public const int paramIntFieldNumber = 7;
    private bool hasParamInt;
    private int paramInt_;
    public bool HasParamInt {
      get { return hasParamInt; }
    }
    public int ParamInt {
      get { return paramInt_; }
      set { SetParamInt(value); }
    }
    public void SetParamInt(int value) {
      hasParamInt = true;
      paramInt_ = value;
    }

    /// <summary>
    /// -1 marks the size cache as empty until SerializedSize first runs.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      // Example: with only Type 3 and Score 1000 set, the total is (1 + 1) + (1 + 2) = 5 bytes.
      size = 0;
      if (HasWarGroupUid) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, WarGroupUid);
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (HasNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Num);
      }
      if (HasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Score);
      }
      if (HasMessageId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, MessageId);
      }
      if (HasPlayerId) {
        // Varint length grows by one byte per 7 bits, so a PlayerId from 0 to 127 costs 2 bytes
        // with its tag, and any negative value costs 11.
        size += pb::CodedOutputStream.ComputeInt64Size(6, PlayerId);
      }
      if (HasParamInt) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ParamInt);
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Only flagged fields are written, so a reader sees absent fields as unset.
      if (HasWarGroupUid) {
        output.WriteInt64(1, WarGroupUid);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasNum) {
        output.WriteInt32(3, Num);
      }
      if (HasScore) {
        output.WriteInt32(4, Score);
      }
      if (HasMessageId) {
        output.WriteInt32(5, MessageId);
      }
      if (HasPlayerId) {
        output.WriteInt64(6, PlayerId);
      }
      if (HasParamInt) {
        output.WriteInt32(7, ParamInt);
      }
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a GGIncrWarGroupDataMsg or the cast throws; it is filled in place and
      // returned.
      GGIncrWarGroupDataMsg self = (GGIncrWarGroupDataMsg) _base;
      while (true) {
        // Tag = field << 3 | wire type, so 8, 16, 24, 32, 40, 48 and 56 are fields 1 to 7, all
        // varint (type 0).
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return self;
          }
          // If a field appears twice, the later value overwrites the earlier one.
          case 8: {
            self.WarGroupUid = input.ReadInt64();
            break;
          }
          case 16: {
            self.Type = input.ReadInt32();
            break;
          }
          case 24: {
            self.Num = input.ReadInt32();
            break;
          }
          case 32: {
            self.Score = input.ReadInt32();
            break;
          }
          case 40: {
            self.MessageId = input.ReadInt32();
            break;
          }
          case 48: {
            self.PlayerId = input.ReadInt64();
            break;
          }
          case 56: {
            self.ParamInt = input.ReadInt32();
            break;
          }
          // A known field sent with a different wire type has a different tag, so it lands here
          // too and is skipped, leaving that field unset.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// All seven fields are optional, so there is nothing to check.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }
}

#endregion
