/*
 * Encodes an optional int32 Time as protocol buffer field 1; the field appears on the wire only
 * after SetTime or the Time setter has run.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using com.mile.common.message;
namespace com.mile.common.message {
  #region Messages  
  [global::System.Serializable]
  public class GCCountDown : PacketDistributed {
    public const int timeFieldNumber = 1;
    private bool hasTime;
    private int time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public int Time {
      get { return time_; }
      set { SetTime(value); }
    }
    public void SetTime(int value) {
      hasTime = true;
      time_ = value;
    }
    /// <summary>
    /// Holds the size from the first SerializedSize call; assign Time before that call so the
    /// cached size matches what is written.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasTime) {
        // Time 60 fits in 1 varint byte plus 1 tag byte; 200 needs 2 varint bytes because it
        // exceeds 127.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Time);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTime) {
        output.WriteInt32(1, Time);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCCountDown parent = (GCCountDown)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return parent;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 8 is (1 << 3) | 0; if Time appears twice, the last value wins.
          case 8: {
            parent.Time = input.ReadInt32();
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
}
