/*
 * Carries three optional 32-bit integers, MaxPlayer, MaxMonster and MaxDistance, as protobuf
 * fields 1 to 3, and converts them to and from the protobuf wire format. Each setter stores its
 * value and marks the field present. SerializedSize adds up only the present fields and caches the
 * total. WriteTo writes those fields in field-number order, and MergeFrom reads tags into the
 * given instance until the input ends.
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
  public class CGViewSetting : PacketDistributed {
    #region Nested types
    #endregion
    #region maxPlayer = 1
    public const int maxPlayerFieldNumber = 1;
    /// <summary>
    /// Only SetMaxPlayer sets this, and nothing here clears it; the flag, not the value, decides
    /// whether field 1 is written, so SetMaxPlayer(0) still puts 2 bytes on the wire.
    /// </summary>
    private bool hasMaxPlayer;
    private int maxPlayer_;
    public bool HasMaxPlayer {
      get { return hasMaxPlayer; }
    }
    public int MaxPlayer {
      get { return maxPlayer_; }
      set { SetMaxPlayer(value); }
    }
    public void SetMaxPlayer(int value) {
      hasMaxPlayer = true;
      maxPlayer_ = value;
    }
    #endregion
    #region maxMonster = 2
    public const int maxMonsterFieldNumber = 2;
    private bool hasMaxMonster;
    private int maxMonster_;
    public bool HasMaxMonster {
      get { return hasMaxMonster; }
    }
    public int MaxMonster {
      get { return maxMonster_; }
      set { SetMaxMonster(value); }
    }
    public void SetMaxMonster(int value) {
      hasMaxMonster = true;
      maxMonster_ = value;
    }
    #endregion
    #region maxDistance = 3
    public const int maxDistanceFieldNumber = 3;
    private bool hasMaxDistance;
    private int maxDistance_;
    public bool HasMaxDistance {
      get { return hasMaxDistance; }
    }
    public int MaxDistance {
      get { return maxDistance_; }
      set { SetMaxDistance(value); }
    }
    public void SetMaxDistance(int value) {
      hasMaxDistance = true;
      maxDistance_ = value;
    }
    #endregion
    #region IPacket Members
    /// <summary>
    /// -1 means not yet computed; a real size is never negative, so the two can't be confused.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // Once a size is cached, every later call returns it without reading the fields again.
      if (size != -1) return size;

      size = 0;
      if (HasMaxPlayer) {
        // MaxPlayer = 300 costs 1 tag byte plus a 2-byte varint, 3 in all; a negative int32 is
        // sign-extended to a 10-byte varint, 11 in all.
        size += CodedOutputStream.ComputeInt32Size(1, MaxPlayer);
      }
      if (HasMaxMonster) {
        size += CodedOutputStream.ComputeInt32Size(2, MaxMonster);
      }
      if (HasMaxDistance) {
        size += CodedOutputStream.ComputeInt32Size(3, MaxDistance);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    #region Streaming Serialization Methods
    public override void WriteTo(pb::CodedOutputStream output) {
      // Called to fill the size cache; the returned value is discarded.
      int _ = this.SerializedSize();
      if (HasMaxPlayer) {
        output.WriteInt32(1, MaxPlayer);
      }
      if (HasMaxMonster) {
        output.WriteInt32(2, MaxMonster);
      }
      if (HasMaxDistance) {
        output.WriteInt32(3, MaxDistance);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGViewSetting _this = (CGViewSetting) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Each tag packs (field number << 3) | wire type, so 8, 16 and 24 are fields 1, 2 and 3 as
        // varints; a field that arrives twice keeps the last value.
        switch (tag) {
          // ReadTag gives 0 at the end of input, which ends the merge.
          case 0:
            return _this;
          default: {
            // Unknown field numbers, and known numbers sent with another wire type, land here and
            // are read past.
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.MaxPlayer = input.ReadInt32();
            break;
          }
          case 16: {
            _this.MaxMonster = input.ReadInt32();
            break;
          }
          case 24: {
            _this.MaxDistance = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
    /// <summary>
    /// No field is required, so any instance counts as complete.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
}
