/*
 * Encodes and decodes a set of protocol-buffer messages, each class deriving from
 * PacketDistributed and overriding SerializedSize, WriteTo, MergeFrom and IsInitialized. Each
 * scalar field sits beside a has-flag that only its setter raises, and repeated fields live in
 * PopsicleList collections. SerializedSize sums the encoded length of the fields that are present
 * and caches it; WriteTo calls it, then emits those fields in field-number order; MergeFrom reads
 * tags from a CodedInputStream into the instance passed as _base until ReadTag yields 0.
 * GCLoginPushDailyGift, GCRefreshDailyGift and GCInstancingData carry DailyGiftInfo or
 * InstancingData as length-prefixed sub-messages, so their sizes are built from the children's
 * SerializedSize results.
 */
namespace com.mile.common.message {
  #region Messages

  /// <summary>
  /// Holds three optional scalars, two repeated int lists and one more scalar. Fields 1 to 3 and 6
  /// are encoded only when their has-flag is set; fields 4 and 5 are encoded once per list element.
  /// </summary>
  [global::System.Serializable]
  public class GCRegisterInfo : PacketDistributed {
    /// <summary>
    /// Each *FieldNumber constant matches the tag arithmetic in MergeFrom (tag = number * 8 + wire
    /// type, so field 1 as a varint is tag 8). SerializedSize and WriteTo use literal numbers, not
    /// these constants, so changing a constant alone does not change the encoding.
    /// </summary>
    public const int lastRegisterTimeFieldNumber = 1;
    /// <summary>
    /// Stays false until SetLastRegisterTime runs, and no member here clears it. A value explicitly
    /// set to 0 is therefore still encoded, while a never-set field is left off the wire.
    /// </summary>
    private bool hasLastRegisterTime;
    private long lastRegisterTime_;

    public const int getRetroactiveNumFieldNumber = 2;
    private bool hasGetRetroactiveNum;
    private int getRetroactiveNum_;

    public const int registerNumFieldNumber = 3;
    private bool hasRegisterNum;
    private int registerNum_;

    public const int registerDayFieldNumber = 4;
    /// <summary>
    /// Repeated field 4 as a growable list; the Add methods append, so entries keep their arrival
    /// order and duplicates are kept.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<int> registerDay_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

    public const int cumuRegisterDayFieldNumber = 5;
    private Google.ProtocolBuffers.Collections.PopsicleList<int> cumuRegisterDay_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

    public const int weekDayFieldNumber = 6;
    private bool hasWeekDay;
    private int weekDay_;

    /// <summary>
    /// -1 means "not yet computed". The first SerializedSize call stores the result here, and no
    /// setter or Add method resets it to -1, so later calls return that first result.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// 上次领取时间
    /// </summary>
    public bool HasLastRegisterTime {
      get { return hasLastRegisterTime; }
    }

    /// <summary>
    /// 上次领取时间
    /// </summary>
    public long LastRegisterTime {
      get { return lastRegisterTime_; }
      set { SetLastRegisterTime(value); }
    }
    /// <summary>
    /// The property setter forwards here. Both paths raise the has-flag together with storing the
    /// value, which is what lets SerializedSize and WriteTo include the field.
    /// </summary>
    public void SetLastRegisterTime(long value) {
      hasLastRegisterTime = true;
      lastRegisterTime_ = value;
    }

    /// <summary>
    /// 补签领取数量
    /// </summary>
    public bool HasGetRetroactiveNum {
      get { return hasGetRetroactiveNum; }
    }

    /// <summary>
    /// 补签领取数量
    /// </summary>
    public int GetRetroactiveNum {
      get { return getRetroactiveNum_; }
      set { SetGetRetroactiveNum(value); }
    }
    public void SetGetRetroactiveNum(int value) {
      hasGetRetroactiveNum = true;
      getRetroactiveNum_ = value;
    }

    /// <summary>
    /// 累计签到天数
    /// </summary>
    public bool HasRegisterNum {
      get { return hasRegisterNum; }
    }

    /// <summary>
    /// 累计签到天数
    /// </summary>
    public int RegisterNum {
      get { return registerNum_; }
      set { SetRegisterNum(value); }
    }
    public void SetRegisterNum(int value) {
      hasRegisterNum = true;
      registerNum_ = value;
    }

    /// <summary>
    /// 签到天数
    /// </summary>
    public System.Collections.Generic.IList<int> registerDayList {
      // Callers get a read-only IList, so elements can only be added through AddRegisterDay.
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(registerDay_); }
    }
    public int registerDayCount {
      get { return registerDay_.Count; }
    }
    /// <summary>
    /// index must lie between 0 and registerDayCount - 1; there is no range check of its own, so an
    /// out-of-range index fails in the list's indexer.
    /// </summary>
    public int GetRegisterDay(int index) {
      return registerDay_[index];
    }
    /// <summary>
    /// Appends without checking duplicates or range; MergeFrom uses this for every field-4 entry it
    /// reads.
    /// </summary>
    public void AddRegisterDay(int value) {
      registerDay_.Add(value);
    }

    /// <summary>
    /// 累计签到天数
    /// </summary>
    public System.Collections.Generic.IList<int> cumuRegisterDayList {
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(cumuRegisterDay_); }
    }
    public int cumuRegisterDayCount {
      get { return cumuRegisterDay_.Count; }
    }
    public int GetCumuRegisterDay(int index) {
      return cumuRegisterDay_[index];
    }
    public void AddCumuRegisterDay(int value) {
      cumuRegisterDay_.Add(value);
    }

    /// <summary>
    /// 本周签到了几天
    /// </summary>
    public bool HasWeekDay {
      get { return hasWeekDay; }
    }

    /// <summary>
    /// 本周签到了几天
    /// </summary>
    public int WeekDay {
      get { return weekDay_; }
      set { SetWeekDay(value); }
    }
    public void SetWeekDay(int value) {
      hasWeekDay = true;
      weekDay_ = value;
    }

    /// <summary>
    /// Adds tag plus varint length for each present scalar and for every element of the two lists.
    /// The result must equal the bytes WriteTo emits, because enclosing messages use it as the
    /// length prefix.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // A cached non-negative value is returned at once; 0 is a valid cached size for a message
      // with nothing set.
      if (size != -1) return size;

      size = 0;
      if (HasLastRegisterTime) {
        // ComputeInt64Size counts one tag byte plus the varint of the value. For example, 1000000
        // needs 20 bits, so 3 varint bytes, 4 bytes in total.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, LastRegisterTime);
      }
      if (HasGetRetroactiveNum) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, GetRetroactiveNum);
      }
      if (HasRegisterNum) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, RegisterNum);
      }
      {
        // Elements are sized without tags, then one tag byte per element is added below. For
        // registerDay [3, 300]: 3 takes 1 byte and 300 takes 2, so dataSize is 3, and with 2 tag
        // bytes the field adds 5. A negative int32 is sign-extended and takes 10 bytes.
        int dataSize = 0;
        foreach (int element in registerDayList) {
          dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // The tag for field 4 (or 5) with varint wire type is 32 (or 40), below 128, so each
        // element's tag fits in exactly one byte.
        size += 1 * registerDay_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in cumuRegisterDayList) {
          dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * cumuRegisterDay_.Count;
      }
      if (HasWeekDay) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, WeekDay);
      }
      // Caches the total; see memoizedSerializedSize for when it goes stale.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Writes present fields in ascending field number, each repeated element with its own tag
    /// (unpacked form), matching what SerializedSize counted.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Computing the size here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize();
      if (HasLastRegisterTime) {
        output.WriteInt64(1, LastRegisterTime);
      }
      if (HasGetRetroactiveNum) {
        output.WriteInt32(2, GetRetroactiveNum);
      }
      if (HasRegisterNum) {
        output.WriteInt32(3, RegisterNum);
      }
      // Each element is written as a separate tag-4 varint; an empty list writes nothing, in line
      // with SerializedSize adding 0 for it.
      if (registerDay_.Count > 0) {
        foreach (int element in registerDayList) {
          output.WriteInt32(4, element);
        }
      }
      if (cumuRegisterDay_.Count > 0) {
        foreach (int element in cumuRegisterDayList) {
          output.WriteInt32(5, element);
        }
      }
      if (HasWeekDay) {
        output.WriteInt32(6, WeekDay);
      }
    }
    #region MergeFrom
    /// <summary>
    /// Fills the existing object passed in _base rather than creating one; the cast throws
    /// InvalidCastException if _base is another message type. Scalars are overwritten, so the last
    /// occurrence of a field wins, while list fields accumulate across occurrences and across
    /// repeated merges.
    /// </summary>
    public override PacketDistributed MergeFrom(
        Google.ProtocolBuffers.CodedInputStream input,
        PacketDistributed _base) {
      GCRegisterInfo _this = (GCRegisterInfo) _base;
      while (true) {
        // A tag packs field number and wire type: (number << 3) | wireType. Tag 8 is field 1
        // varint, 16 field 2, 24 field 3, 32 field 4, 40 field 5, 48 field 6.
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag yields 0 at the end of the input, which ends the loop and returns the filled
          // object.
          case 0: {
            return _this;
          }
          default: {
            // Tags with no case, including known field numbers under another wire type, are
            // skipped by SkipField, so unknown fields are dropped rather than kept.
            input.SkipField(tag);
            break;
          }
          // Case order in a C# switch does not matter; the default above only catches tags not
          // listed here.
          case 8: {
            _this.LastRegisterTime = input.ReadInt64();
            break;
          }
          case 16: {
            _this.GetRetroactiveNum = input.ReadInt32();
            break;
          }
          case 24: {
            _this.RegisterNum = input.ReadInt32();
            break;
          }
          case 32: {
            // Each tag-32 occurrence appends one element. A packed field 4 would arrive as tag 34
            // (wire type 2), which falls to default and is skipped.
            _this.AddRegisterDay(input.ReadInt32());
            break;
          }
          case 40: {
            _this.AddCumuRegisterDay(input.ReadInt32());
            break;
          }
          case 48: {
            _this.WeekDay = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
    #region isInitialized
    /// <summary>
    /// No field is required, so this message always reports itself as initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }

  /// <summary>
  /// 领取每日礼物
  /// </summary>
  [global::System.Serializable]
  public class CGReceiveDailyGift : PacketDistributed {
    /// <summary>
    /// Single optional int at field 1; when unset, the message encodes to zero bytes.
    /// </summary>
    public const int sidFieldNumber = 1;
    private bool hasSid;
    private int sid_;

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// 礼包ID
    /// </summary>
    public bool HasSid {
      get { return hasSid; }
    }

    /// <summary>
    /// 礼包ID
    /// </summary>
    public int Sid {
      get { return sid_; }
      set { SetSid(value); }
    }
    public void SetSid(int value) {
      hasSid = true;
      sid_ = value;
    }

    /// <summary>
    /// With Sid = 5 the size is 1 tag byte + 1 varint byte = 2; with Sid unset it is 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasSid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Sid);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSid) {
        output.WriteInt32(1, Sid);
      }
    }
    #region MergeFrom
    public override PacketDistributed MergeFrom(
        Google.ProtocolBuffers.CodedInputStream input,
        PacketDistributed _base) {
      // Cast of the caller's instance; values read are stored into it and it is returned when the
      // stream ends.
      CGReceiveDailyGift _this = (CGReceiveDailyGift) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 8 is field 1 with varint wire type; a second occurrence overwrites the first.
          case 8: {
            _this.Sid = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
    #region isInitialized
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }

  /// <summary>
  /// 每日礼物信息
  /// </summary>
  [global::System.Serializable]
  public class DailyGiftInfo : PacketDistributed {
    /// <summary>
    /// Field 1 of the sub-message embedded by GCLoginPushDailyGift and GCRefreshDailyGift.
    /// </summary>
    public const int sidFieldNumber = 1;
    private bool hasSid;
    private int sid_;

    public const int stateFieldNumber = 2;
    private bool hasState;
    private int state_;

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// 礼包ID
    /// </summary>
    public bool HasSid {
      get { return hasSid; }
    }

    /// <summary>
    /// 礼包ID
    /// </summary>
    public int Sid {
      get { return sid_; }
      set { SetSid(value); }
    }
    public void SetSid(int value) {
      hasSid = true;
      sid_ = value;
    }

    /// <summary>
    /// 领取状态
    /// 1是可领取  0是已领取 2-7是不可领取
    /// </summary>
    public bool HasState {
      get { return hasState; }
    }

    /// <summary>
    /// 领取状态
    /// 1是可领取  0是已领取 2-7是不可领取
    /// </summary>
    public int State {
      get { return state_; }
      set { SetState(value); }
    }
    public void SetState(int value) {
      hasState = true;
      state_ = value;
    }

    /// <summary>
    /// Example: Sid = 5 and State = 1 give 2 + 2 = 4 bytes; a parent message uses this number as
    /// the length prefix it writes before these bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasSid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Sid);
      }
      if (HasState) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, State);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSid) {
        output.WriteInt32(1, Sid);
      }
      if (HasState) {
        output.WriteInt32(2, State);
      }
    }
    #region MergeFrom
    /// <summary>
    /// When embedded, ReadMessage feeds this method only the bytes of the length-prefixed block, so
    /// reaching tag 0 here ends just this sub-message.
    /// </summary>
    public override PacketDistributed MergeFrom(
        Google.ProtocolBuffers.CodedInputStream input,
        PacketDistributed _base) {
      DailyGiftInfo _this = (DailyGiftInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.Sid = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 varint; State is stored as sent, with no range check against the
          // values listed on the property.
          case 16: {
            _this.State = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
    #region isInitialized
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }

  /// <summary>
  /// 登录推送每日礼包
  /// </summary>
  [global::System.Serializable]
  public class GCLoginPushDailyGift : PacketDistributed {
    /// <summary>
    /// Repeated embedded messages at field 1, each encoded as a tag, a varint length and the
    /// child's bytes.
    /// </summary>
    public const int infoFieldNumber = 1;
    private Google.ProtocolBuffers.Collections.PopsicleList<DailyGiftInfo> info_ = new Google.ProtocolBuffers.Collections.PopsicleList<DailyGiftInfo>();

    private int memoizedSerializedSize = -1;

    public System.Collections.Generic.IList<DailyGiftInfo> infoList {
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(info_); }
    }
    public int infoCount {
      get { return info_.Count; }
    }
    public DailyGiftInfo GetInfo(int index) {
      return info_[index];
    }
    public void AddInfo(DailyGiftInfo value) {
      info_.Add(value);
    }

    /// <summary>
    /// Sums tag size, length-prefix size and body size for each child; the children's
    /// SerializedSize calls also fill their own caches.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (DailyGiftInfo element in infoList) {
        int messageSize = element.SerializedSize();
        // For a child of 4 bytes: ComputeTagSize(1) is 1 and a length under 128 takes 1 varint
        // byte, so the entry adds 1 + 1 + 4 = 6 bytes.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      // Each child is written as tag 1 with wire type LengthDelimited (tag byte 10), its cached
      // size as the length, then its own fields; the length must match the bytes element.WriteTo
      // emits.
      foreach (DailyGiftInfo element in infoList) {
        output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    #region MergeFrom
    public override PacketDistributed MergeFrom(
        Google.ProtocolBuffers.CodedInputStream input,
        PacketDistributed _base) {
      GCLoginPushDailyGift _this = (GCLoginPushDailyGift) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 10 is field 1 with wire type 2 (length-delimited), the form WriteTo emits for each
          // child.
          case 10: {
            // A fresh DailyGiftInfo per entry, so entries never merge into each other; ReadMessage
            // limits reading to the prefixed length.
            DailyGiftInfo subBuilder = new DailyGiftInfo();
            input.ReadMessage(subBuilder);
            _this.AddInfo(subBuilder);
            break;
          }
        }
      }
    }
    #endregion
    #region isInitialized
    /// <summary>
    /// Stops at the first child that reports uninitialized; an empty list counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
      foreach (DailyGiftInfo element in infoList)
        if (!element.IsInitialized()) {
          return false;
        }
      return true;
    }
    #endregion
  }

  /// <summary>
  /// 刷新每日礼物结果
  /// </summary>
  [global::System.Serializable]
  public class GCRefreshDailyGift : PacketDistributed {
    public const int infoFieldNumber = 1;
    private bool hasInfo;
    /// <summary>
    /// Starts as an empty DailyGiftInfo rather than null, and HasInfo stays false until SetInfo
    /// runs.
    /// </summary>
    private DailyGiftInfo info_ = new DailyGiftInfo();

    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_;

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// 礼包信息
    /// </summary>
    public bool HasInfo {
      get { return hasInfo; }
    }

    /// <summary>
    /// 礼包信息
    /// </summary>
    public DailyGiftInfo Info {
      get { return info_; }
      set { SetInfo(value); }
    }
    /// <summary>
    /// Stores the given object itself and raises HasInfo; the object passed is what SerializedSize
    /// and WriteTo will read.
    /// </summary>
    public void SetInfo(DailyGiftInfo value) {
      hasInfo = true;
      info_ = value;
    }

    /// <summary>
    /// 返回结果 -1位礼包发生变化，请刷新
    /// </summary>
    public bool HasResult {
      get { return hasResult; }
    }

    /// <summary>
    /// 返回结果 -1位礼包发生变化，请刷新
    /// </summary>
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      {
        // Info is sized without checking HasInfo, so field 1 always counts. With the default empty
        // Info, messageSize is 0 and the field adds 1 tag byte + 1 length byte = 2.
        int messageSize = Info.SerializedSize();
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      if (HasResult) {
        // Result is a signed int32, so a negative value such as -1 is sign-extended to 10 varint
        // bytes, making the field 11 bytes with its tag.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      // Field 1 is written unconditionally, mirroring SerializedSize; an unset Info goes out as
      // tag 10 followed by length 0.
      output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Info.SerializedSize());
      Info.WriteTo(output);
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    #region MergeFrom
    public override PacketDistributed MergeFrom(
        Google.ProtocolBuffers.CodedInputStream input,
        PacketDistributed _base) {
      GCRefreshDailyGift _this = (GCRefreshDailyGift) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          // Each tag-10 occurrence replaces Info with a newly read object instead of merging into
          // the current one, so the last occurrence wins.
          case 10: {
            DailyGiftInfo subBuilder = new DailyGiftInfo();
            input.ReadMessage(subBuilder);
            _this.Info = subBuilder;
            break;
          }
          case 16: {
            _this.Result = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
    #region isInitialized
    /// <summary>
    /// Info is checked only when HasInfo is set; the default empty Info is never consulted.
    /// </summary>
    public override bool IsInitialized() {
      if (HasInfo)
        if (!Info.IsInitialized()) {
          return false;
        }
      return true;
    }
    #endregion
  }

  /// <summary>
  /// 改变时间线
  /// </summary>
  [global::System.Serializable]
  public class CGChangeSchedule : PacketDistributed {
    /// <summary>
    /// One optional int at field 1; an unset Schedule produces an empty message.
    /// </summary>
    public const int scheduleFieldNumber = 1;
    private bool hasSchedule;
    private int schedule_;

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// 选择变换时间线
    /// </summary>
    public bool HasSchedule {
      get { return hasSchedule; }
    }

    /// <summary>
    /// 选择变换时间线
    /// </summary>
    public int Schedule {
      get { return schedule_; }
      set { SetSchedule(value); }
    }
    public void SetSchedule(int value) {
      hasSchedule = true;
      schedule_ = value;
    }

    /// <summary>
    /// With Schedule = 2 the size is 1 + 1 = 2 bytes; unset gives 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasSchedule) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Schedule);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSchedule) {
        output.WriteInt32(1, Schedule);
      }
    }
    #region MergeFrom
    public override PacketDistributed MergeFrom(
        Google.ProtocolBuffers.CodedInputStream input,
        PacketDistributed _base) {
      CGChangeSchedule _this = (CGChangeSchedule) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 8 is field 1 varint; any other tag is skipped by the default branch.
          case 8: {
            _this.Schedule = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
    #region isInitialized
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }

  /// <summary>
  /// 进入副本协议
  /// </summary>
  [global::System.Serializable]
  public class CGEnterInstancing : PacketDistributed {
    /// <summary>
    /// Two optional ints at fields 1 and 2, each encoded only when set.
    /// </summary>
    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;

    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// 选择并发送副本id或者conductId或者activityId
    /// </summary>
    public bool HasId {
      get { return hasId; }
    }

    /// <summary>
    /// 选择并发送副本id或者conductId或者activityId
    /// </summary>
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }

    /// <summary>
    /// 进入副本类型：1为引导副本 2为进阶副本 3为奖励副本 4为每日副本 5为活动副本
    /// </summary>
    public bool HasType {
      get { return hasType; }
    }

    /// <summary>
    /// 进入副本类型：1为引导副本 2为进阶副本 3为奖励副本 4为每日副本 5为活动副本
    /// </summary>
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }

    /// <summary>
    /// Example: Id = 200 and Type = 3 give (1 + 2) + (1 + 1) = 5 bytes, since 200 needs two varint
    /// bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasType) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
    }
    #region MergeFrom
    public override PacketDistributed MergeFrom(
        Google.ProtocolBuffers.CodedInputStream input,
        PacketDistributed _base) {
      CGEnterInstancing _this = (CGEnterInstancing) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          // Tags 8 and 16 are fields 1 and 2 with varint wire type; fields can arrive in any
          // order.
          case 8: {
            _this.Id = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Type = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
    #region isInitialized
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }

  /// <summary>
  /// 改变时间线反馈
  /// </summary>
  [global::System.Serializable]
  public class GCChangeSchedule : PacketDistributed {
    public const int scheduleFieldNumber = 1;
    private bool hasSchedule;
    private int schedule_;

    /// <summary>
    /// Field 2 is a 64-bit value, read back with ReadInt64 and sized with ComputeInt64Size; the
    /// int32 methods would not match its encoding.
    /// </summary>
    public const int changeTimeFieldNumber = 2;
    private bool hasChangeTime;
    private long changeTime_;

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// 时间线：1原时空 2未来时空
    /// </summary>
    public bool HasSchedule {
      get { return hasSchedule; }
    }

    /// <summary>
    /// 时间线：1原时空 2未来时空
    /// </summary>
    public int Schedule {
      get { return schedule_; }
      set { SetSchedule(value); }
    }
    public void SetSchedule(int value) {
      hasSchedule = true;
      schedule_ = value;
    }

    /// <summary>
    /// 回调时间
    /// </summary>
    public bool HasChangeTime {
      get { return hasChangeTime; }
    }

    /// <summary>
    /// 回调时间
    /// </summary>
    public long ChangeTime {
      get { return changeTime_; }
      set { SetChangeTime(value); }
    }
    public void SetChangeTime(long value) {
      hasChangeTime = true;
      changeTime_ = value;
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasSchedule) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Schedule);
      }
      if (HasChangeTime) {
        // ComputeInt64Size adds 1 tag byte plus the varint length; a negative long takes 10 varint
        // bytes.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, ChangeTime);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSchedule) {
        output.WriteInt32(1, Schedule);
      }
      if (HasChangeTime) {
        output.WriteInt64(2, ChangeTime);
      }
    }
    #region MergeFrom
    public override PacketDistributed MergeFrom(
        Google.ProtocolBuffers.CodedInputStream input,
        PacketDistributed _base) {
      GCChangeSchedule _this = (GCChangeSchedule) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.Schedule = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 varint, read as 64-bit to match WriteInt64.
          case 16: {
            _this.ChangeTime = input.ReadInt64();
            break;
          }
        }
      }
    }
    #endregion
    #region isInitialized
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }

  /// <summary>
  /// 进入副本结果反馈
  /// </summary>
  [global::System.Serializable]
  public class GCEnterInstancingResult : PacketDistributed {
    /// <summary>
    /// Four optional ints at fields 1 to 4, each with its own has-flag; WriteTo emits only those
    /// that were set.
    /// </summary>
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;

    public const int idFieldNumber = 2;
    private bool hasId;
    private int id_;

    public const int scheduleFieldNumber = 3;
    private bool hasSchedule;
    private int schedule_;

    public const int typeFieldNumber = 4;
    private bool hasType;
    private int type_;

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// 返回结果
    /// </summary>
    public bool HasResult {
      get { return hasResult; }
    }

    /// <summary>
    /// 返回结果
    /// </summary>
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }

    /// <summary>
    /// 玩家通关副本id或者eventId或者activityId
    /// </summary>
    public bool HasId {
      get { return hasId; }
    }

    /// <summary>
    /// 玩家通关副本id或者eventId或者activityId
    /// </summary>
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }

    /// <summary>
    /// 玩家完成时处于哪个时间线下
    /// </summary>
    public bool HasSchedule {
      get { return hasSchedule; }
    }

    /// <summary>
    /// 玩家完成时处于哪个时间线下
    /// </summary>
    public int Schedule {
      get { return schedule_; }
      set { SetSchedule(value); }
    }
    public void SetSchedule(int value) {
      hasSchedule = true;
      schedule_ = value;
    }

    /// <summary>
    /// 副本类型：1为引导副本 2为进阶副本 3为奖励副本 4为每日副本 5为活动副本
    /// </summary>
    public bool HasType {
      get { return hasType; }
    }

    /// <summary>
    /// 副本类型：1为引导副本 2为进阶副本 3为奖励副本 4为每日副本 5为活动副本
    /// </summary>
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }

    /// <summary>
    /// Each present field adds one tag byte plus its varint length, so four small non-negative
    /// values under 128 total 8 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Id);
      }
      if (HasSchedule) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Schedule);
      }
      if (HasType) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasId) {
        output.WriteInt32(2, Id);
      }
      if (HasSchedule) {
        output.WriteInt32(3, Schedule);
      }
      if (HasType) {
        output.WriteInt32(4, Type);
      }
    }
    #region MergeFrom
    /// <summary>
    /// Tags 8, 16, 24 and 32 map to fields 1 to 4; a repeated tag overwrites the earlier value.
    /// </summary>
    public override PacketDistributed MergeFrom(
        Google.ProtocolBuffers.CodedInputStream input,
        PacketDistributed _base) {
      GCEnterInstancingResult _this = (GCEnterInstancingResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Id = input.ReadInt32();
            break;
          }
          case 24: {
            _this.Schedule = input.ReadInt32();
            break;
          }
          case 32: {
            _this.Type = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
    #region isInitialized
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }

  /// <summary>
  /// 下发副本信息
  /// </summary>
  [global::System.Serializable]
  public class GCInstancingData : PacketDistributed {
    /// <summary>
    /// Repeated InstancingData at field 1, each child written as a length-prefixed block like the
    /// list in GCLoginPushDailyGift.
    /// </summary>
    public const int instancingsFieldNumber = 1;
    private Google.ProtocolBuffers.Collections.PopsicleList<InstancingData> instancings_ = new Google.ProtocolBuffers.Collections.PopsicleList<InstancingData>();

    private int memoizedSerializedSize = -1;

    public System.Collections.Generic.IList<InstancingData> instancingsList {
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(instancings_); }
    }
    public int instancingsCount {
      get { return instancings_.Count; }
    }
    public InstancingData GetInstancings(int index) {
      return instancings_[index];
    }
    public void AddInstancings(InstancingData value) {
      instancings_.Add(value);
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Each entry adds 1 tag byte, the varint size of the child's length and the child's bytes; a
      // child of 130 bytes needs a 2-byte length prefix, so it adds 133.
      foreach (InstancingData element in instancingsList) {
        int messageSize = element.SerializedSize();
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      foreach (InstancingData element in instancingsList) {
        output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    #region MergeFrom
    public override PacketDistributed MergeFrom(
        Google.ProtocolBuffers.CodedInputStream input,
        PacketDistributed _base) {
      GCInstancingData _this = (GCInstancingData) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 10 is field 1 length-delimited; each occurrence builds a new InstancingData and
          // appends it.
          case 10: {
            InstancingData subBuilder = new InstancingData();
            input.ReadMessage(subBuilder);
            _this.AddInstancings(subBuilder);
            break;
          }
        }
      }
    }
    #endregion
    #region isInitialized
    /// <summary>
    /// Reports false as soon as any child does; an empty list counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
      foreach (InstancingData element in instancingsList)
        if (!element.IsInitialized()) {
          return false;
        }
      return true;
    }
    #endregion
  }

  /// <summary>
  /// 副本信息
  /// </summary>
  [global::System.Serializable]
  public class InstancingData : PacketDistributed {
    public const int dungeonIdFieldNumber = 1;
    private bool hasDungeonId;
    private int dungeonId_;

    public const int groupIdFieldNumber = 2;
    private bool hasGroupId;
    private int groupId_;

    public const int currentNumFieldNumber = 3;
    private bool hasCurrentNum;
    private int currentNum_;

    /// <summary>
    /// Field 4 holds a 64-bit value, sized and written with the Int64 methods and read with
    /// ReadInt64.
    /// </summary>
    public const int refreshTimeFieldNumber = 4;
    private bool hasRefreshTime;
    private long refreshTime_;

    public const int passDungeonIdFieldNumber = 5;
    /// <summary>
    /// Repeated field 5, written unpacked with one tag per element; elements keep insertion order
    /// and duplicates are kept.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<int> passDungeonId_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// 副本id
    /// </summary>
    public bool HasDungeonId {
      get { return hasDungeonId; }
    }

    /// <summary>
    /// 副本id
    /// </summary>
    public int DungeonId {
      get { return dungeonId_; }
      set { SetDungeonId(value); }
    }
    public void SetDungeonId(int value) {
      hasDungeonId = true;
      dungeonId_ = value;
    }

    /// <summary>
    /// 组织
    /// </summary>
    public bool HasGroupId {
      get { return hasGroupId; }
    }

    /// <summary>
    /// 组织
    /// </summary>
    public int GroupId {
      get { return groupId_; }
      set { SetGroupId(value); }
    }
    public void SetGroupId(int value) {
      hasGroupId = true;
      groupId_ = value;
    }

    /// <summary>
    /// 次数
    /// </summary>
    public bool HasCurrentNum {
      get { return hasCurrentNum; }
    }

    /// <summary>
    /// 次数
    /// </summary>
    public int CurrentNum {
      get { return currentNum_; }
      set { SetCurrentNum(value); }
    }
    public void SetCurrentNum(int value) {
      hasCurrentNum = true;
      currentNum_ = value;
    }

    /// <summary>
    /// 刷新时间
    /// </summary>
    public bool HasRefreshTime {
      get { return hasRefreshTime; }
    }

    /// <summary>
    /// 刷新时间
    /// </summary>
    public long RefreshTime {
      get { return refreshTime_; }
      set { SetRefreshTime(value); }
    }
    public void SetRefreshTime(long value) {
      hasRefreshTime = true;
      refreshTime_ = value;
    }

    /// <summary>
    /// 该副本的前置副本
    /// </summary>
    public System.Collections.Generic.IList<int> passDungeonIdList {
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(passDungeonId_); }
    }
    public int passDungeonIdCount {
      get { return passDungeonId_.Count; }
    }
    public int GetPassDungeonId(int index) {
      return passDungeonId_[index];
    }
    public void AddPassDungeonId(int value) {
      passDungeonId_.Add(value);
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasDungeonId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, DungeonId);
      }
      if (HasGroupId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, GroupId);
      }
      if (HasCurrentNum) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, CurrentNum);
      }
      if (HasRefreshTime) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(4, RefreshTime);
      }
      {
        // Element bytes are summed first, then one tag byte per element. For passDungeonId [10,
        // 11, 12] each value takes 1 byte, so the field adds 3 + 3 = 6.
        int dataSize = 0;
        foreach (int element in passDungeonIdList) {
          dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * passDungeonId_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasDungeonId) {
        output.WriteInt32(1, DungeonId);
      }
      if (HasGroupId) {
        output.WriteInt32(2, GroupId);
      }
      if (HasCurrentNum) {
        output.WriteInt32(3, CurrentNum);
      }
      if (HasRefreshTime) {
        output.WriteInt64(4, RefreshTime);
      }
      // Each element goes out as its own tag-40 varint; an empty list writes nothing, matching the
      // zero SerializedSize counts for it.
      if (passDungeonId_.Count > 0) {
        foreach (int element in passDungeonIdList) {
          output.WriteInt32(5, element);
        }
      }
    }
    #region MergeFrom
    public override PacketDistributed MergeFrom(
        Google.ProtocolBuffers.CodedInputStream input,
        PacketDistributed _base) {
      InstancingData _this = (InstancingData) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.DungeonId = input.ReadInt32();
            break;
          }
          case 16: {
            _this.GroupId = input.ReadInt32();
            break;
          }
          case 24: {
            _this.CurrentNum = input.ReadInt32();
            break;
          }
          case 32: {
            _this.RefreshTime = input.ReadInt64();
            break;
          }
          // Tag 40 is field 5 varint and appends one element per occurrence; a packed form would
          // arrive as tag 42 and be skipped by the default branch.
          case 40: {
            _this.AddPassDungeonId(input.ReadInt32());
            break;
          }
        }
      }
    }
    #endregion
    #region isInitialized
    /// <summary>
    /// No field is required, so this returns true regardless of which fields are set;
    /// GCInstancingData's check therefore passes for any list of these.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }

  #endregion

}
