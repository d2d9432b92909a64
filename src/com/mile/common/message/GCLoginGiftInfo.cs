/*
 * Describes two optional int32 values, LoginDay (field 1) and OpenLimit (field 2), plus a repeated
 * int32 list of gift ids (field 3). The list is held privately and exposed read-only, so elements
 * are added only through AddLoginGiftId, which MergeFrom also calls for each tag 24.
 * SerializedSize and WriteTo treat the list as unpacked: every element gets its own tag, and an
 * empty list writes nothing.
 */
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GCLoginGiftInfo : PacketDistributed {
    public const int loginDayFieldNumber = 1;
    private bool hasLoginDay;
    private int loginDay_;
    public bool HasLoginDay {
      get {
        return hasLoginDay;
      }
    }
    public int LoginDay {
      get { return loginDay_; }
      set { SetLoginDay(value); }
    }
    public void SetLoginDay(int value) {
      hasLoginDay = true;
      loginDay_ = value;
    }

    public const int openLimitFieldNumber = 2;
    private bool hasOpenLimit;
    private int openLimit_;
    public bool HasOpenLimit {
      get {
        return hasOpenLimit;
      }
    }
    public int OpenLimit {
      get { return openLimit_; }
      set { SetOpenLimit(value); }
    }
    public void SetOpenLimit(int value) {
      hasOpenLimit = true;
      openLimit_ = value;
    }

    public const int loginGiftIdFieldNumber = 3;
    /// <summary>
    /// Backing store for field 3; ids are written to the wire in the order they were added.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<int> loginGiftId_ =
        new Google.ProtocolBuffers.Collections.PopsicleList<int>();
    public scg::IList<int> loginGiftIdList {
      // Callers get a read-only view; changes go through AddLoginGiftId.
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(loginGiftId_); }
    }
    public int loginGiftIdCount {
      get { return loginGiftId_.Count; }
    }
    /// <summary>
    /// An index outside 0 to loginGiftIdCount - 1 throws.
    /// </summary>
    public int GetLoginGiftId(int index) {
      return loginGiftId_[index];
    }
    public void AddLoginGiftId(int value) {
      loginGiftId_.Add(value);
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasLoginDay) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, LoginDay);
      }
      if (HasOpenLimit) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, OpenLimit);
      }
      {
        int dataSize = 0;
        foreach (int element in loginGiftIdList) {
          dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Field 3's tag fits in one byte, so each element adds exactly 1 tag byte: ids {1, 200}
        // give 1 + 2 data bytes plus 2 tag bytes, 5 bytes in total.
        size += 1 * loginGiftId_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasLoginDay) {
        output.WriteInt32(1, LoginDay);
      }
      if (HasOpenLimit) {
        output.WriteInt32(2, OpenLimit);
      }
      // Each element is written with its own field-3 tag, which matches the per-element tag count
      // in SerializedSize.
      if (loginGiftId_.Count > 0) {
        foreach (int element in loginGiftIdList) {
          output.WriteInt32(3, element);
        }
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCLoginGiftInfo _this = (global::com.mile.common.message.GCLoginGiftInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
              return _this;
            }
          case 8: {
              _this.LoginDay = input.ReadInt32();
            break;
          }
          case 16: {
              _this.OpenLimit = input.ReadInt32();
            break;
          }
          case 24: {
              // Each tag 24 appends one id, so merging twice into the same object adds to the list
              // rather than replacing it.
              _this.AddLoginGiftId(input.ReadInt32());
            break;
          }
          default: {
              input.SkipField(tag);
              break;
          }}
      }
    }

    /// <summary>
    /// No field is required, so this is always true.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }

  #endregion

}
