/*
 * Carries six optional fields: AccountID and PlayerID (64-bit, fields 1 and 2), ServerID, Level
 * and Profression (32-bit, fields 3, 4 and 6) and Name (string, field 5). It converts them to and
 * from the protobuf wire format, and each setter marks its field present. SerializedSize adds up
 * only the present fields and caches the sum, and WriteTo writes those fields in field-number
 * order. MergeFrom reads tags from a CodedInputStream into the given instance until the input
 * ends, skipping any tag it doesn't know.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using com.mile.common.message;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  [global::System.Serializable]
  public class L2BossReportLoginGame : PacketDistributed {
    #region Nested types
    #endregion
    #region accountID = 1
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
    #endregion
    #region playerID = 2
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
    #endregion
    #region serverID = 3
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
    #endregion
    #region level = 4
    public const int levelFieldNumber = 4;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
      set { SetLevel(value); }
    }
    public void SetLevel(int value) {
      hasLevel = true;
      level_ = value;
    }
    #endregion
    #region name = 5
    public const int nameFieldNumber = 5;
    /// <summary>
    /// Tracks whether Name was set; Name starts non-null, so the getter doesn't return null on a
    /// fresh instance.
    /// </summary>
    private bool hasName;
    private string name_ = string.Empty;
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
      set { SetName(value); }
    }
    public void SetName(string value) {
      hasName = true;
      name_ = value;
    }
    #endregion
    #region profression = 6
    public const int profressionFieldNumber = 6;
    private bool hasProfression;
    private int profression_;
    public bool HasProfression {
      get { return hasProfression; }
    }
    public int Profression {
      get { return profression_; }
      set { SetProfression(value); }
    }
    public void SetProfression(int value) {
      hasProfression = true;
      profression_ = value;
    }
    #endregion
    #region IPacket Members
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // AccountID = 5, PlayerID = 7, Level = 10 and Name = "ab", with the rest unset, give 2 + 2 +
      // 2 + (1 + 1 + 2) = 10 bytes.
      size = 0;
      if (HasAccountID) {
        size += CodedOutputStream.ComputeInt64Size(1, AccountID);
      }
      if (HasPlayerID) {
        size += CodedOutputStream.ComputeInt64Size(2, PlayerID);
      }
      if (HasServerID) {
        size += CodedOutputStream.ComputeInt32Size(3, ServerID);
      }
      if (HasLevel) {
        size += CodedOutputStream.ComputeInt32Size(4, Level);
      }
      if (HasName) {
        // Name is sized by its UTF-8 bytes, not its char count, so each non-ASCII character adds
        // more than one byte.
        size += CodedOutputStream.ComputeStringSize(5, Name);
      }
      if (HasProfression) {
        size += CodedOutputStream.ComputeInt32Size(6, Profression);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    #region Streaming Serialization Methods
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the size cache first; the result is not needed here.
      int _ = this.SerializedSize();
      if (HasAccountID) {
        output.WriteInt64(1, AccountID);
      }
      if (HasPlayerID) {
        output.WriteInt64(2, PlayerID);
      }
      if (HasServerID) {
        output.WriteInt32(3, ServerID);
      }
      if (HasLevel) {
        output.WriteInt32(4, Level);
      }
      if (HasName) {
        output.WriteString(5, Name);
      }
      if (HasProfression) {
        output.WriteInt32(6, Profression);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      L2BossReportLoginGame _this = (L2BossReportLoginGame) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Tags are (field << 3) | wire type: 8, 16, 24, 32 and 48 are varint fields 1, 2, 3, 4 and
        // 6, and 42 is field 5, length-delimited.
        switch (tag) {
          case 0:
            // A 0 tag means the input is exhausted, and the filled instance is returned.
            return _this;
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
          case 32: {
            _this.Level = input.ReadInt32();
            break;
          }
          case 42: {
            // A repeated Name replaces the earlier one instead of appending to it.
            _this.Name = input.ReadString();
            break;
          }
          case 48: {
            _this.Profression = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
    /// <summary>
    /// Nothing is required, so any state counts as complete.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
}
