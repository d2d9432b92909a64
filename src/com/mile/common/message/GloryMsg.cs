/*
 * Defines thirteen message classes on PacketDistributed that encode and decode themselves in the
 * protobuf wire format. Most hold optional int32 or int64 fields, and each field has a presence
 * flag that the setter raises. SerializedSize adds up tag and varint bytes for the fields that are
 * present. WriteTo emits them in field-number order. MergeFrom reads tags into a passed-in
 * instance until tag 0 and skips any tag it does not know. GCGetNewGlory and GCGloryInfo embed
 * GloryGetInfoMsg and GloryNotGetInfoMsg as length-delimited sub-messages, and each inner
 * SerializedSize supplies the length prefix the outer WriteTo writes.
 */
using pbd = global::Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbr = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {

  #region Messages
  /// <summary>
  /// Carries one optional int32 at field 1. A value counts as present only after TitleId or
  /// SetTitleId assigns it, so a zero that was set is still written and an unset field is not.
  /// </summary>
  [global::System.Serializable]
  public class CGUpTitleMsg : PacketDistributed {

    public const int titleIdFieldNumber = 1;
    private bool hasTitleId;
    private int titleId_;

    public bool HasTitleId {
      get {
        return hasTitleId;
      }
    }

    public int TitleId {
      get {
        return titleId_;
      }
      set {
        SetTitleId (value);
      }
    }

    /// <summary>
    /// Both the property setter and this method raise the presence flag that SerializedSize and
    /// WriteTo test before touching the field. No member here clears the flag once it is set.
    /// </summary>
    public void SetTitleId (int value) {
      hasTitleId = true;
      titleId_ = value;
    }
    /// <summary>
    /// Holds -1 until SerializedSize first runs. After that, the stored total is returned without
    /// recounting the fields.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasTitleId) {
        // Counts a tag byte plus the varint. A TitleId of 5 gives 1 + 1 = 2 bytes and 300 gives 1
        // + 2 = 3. Any negative value gives 1 + 10 = 11, because int32 is sign-extended to 64 bits
        // on the wire.
        size += pb::CodedOutputStream.ComputeInt32Size(1, TitleId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTitleId) {
        output.WriteInt32 (1, TitleId);
      }
    }





    /// <summary>
    /// Fills the passed-in instance rather than this one. _base must be a CGUpTitleMsg, or the cast
    /// throws InvalidCastException.
    /// </summary>
    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      CGUpTitleMsg targetMsg = (CGUpTitleMsg)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          // Tag 8 is field 1 with varint wire type (1 << 3 | 0). If the field appears twice, the
          // later value overwrites the earlier one.
          case 8: {
            targetMsg.TitleId=input.ReadInt32();
            break;
          }
          // SkipField consumes any other tag with its payload and discards it, so a field this
          // class does not know leaves the target unchanged.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized () {
      return true;
    }
  }

  /// <summary>
  /// Has the same layout as CGUpTitleMsg: one optional int32 at field 1, accessed through GloryId.
  /// </summary>
  [global::System.Serializable]
  public class CGUserGloryMsg : PacketDistributed {

    public const int gloryIdFieldNumber = 1;
    private bool hasGloryId;
    private int gloryId_;

    public bool HasGloryId {
      get {
        return hasGloryId;
      }
    }

    public int GloryId {
      get {
        return gloryId_;
      }
      set {
        SetGloryId (value);
      }
    }

    public void SetGloryId (int value) {
      hasGloryId = true;
      gloryId_ = value;
    }
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasGloryId) {
        // A GloryId of 0 that was set still costs 2 bytes: one tag byte and one varint byte.
        size += pb::CodedOutputStream.ComputeInt32Size(1, GloryId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGloryId) {
        output.WriteInt32 (1, GloryId);
      }
    }





    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      CGUserGloryMsg targetMsg = (CGUserGloryMsg)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          // Tag 8 is field 1 as a varint, and a repeated occurrence overwrites GloryId.
          case 8: {
            targetMsg.GloryId=input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized () {
      return true;
    }
  }

  /// <summary>
  /// Holds two optional int32 fields, Result at 1 and LastGloryId at 2. Each has its own presence
  /// flag, so either can be sent alone.
  /// </summary>
  [global::System.Serializable]
  public class GCDebusGloryResult : PacketDistributed {

    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;

    public bool HasResult {
      get {
        return hasResult;
      }
    }

    public int Result {
      get {
        return result_;
      }
      set {
        SetResult (value);
      }
    }

    public void SetResult (int value) {
      hasResult = true;
      result_ = value;
    }

    public const int lastGloryIdFieldNumber = 2;
    private bool hasLastGloryId;
    private int lastGloryId_;

    public bool HasLastGloryId {
      get {
        return hasLastGloryId;
      }
    }

    public int LastGloryId {
      get {
        return lastGloryId_;
      }
      set {
        SetLastGloryId (value);
      }
    }

    public void SetLastGloryId (int value) {
      hasLastGloryId = true;
      lastGloryId_ = value;
    }
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // With Result 1 and LastGloryId 1000 both set, the total is (1 + 1) + (1 + 2) = 5 bytes.
      // With neither set, it is 0.
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasLastGloryId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, LastGloryId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Writes fields in the same order and under the same presence checks that SerializedSize
    /// counted. An unset field contributes neither a tag nor a value.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32 (1, Result);
      }
      if (HasLastGloryId) {
        output.WriteInt32 (2, LastGloryId);
      }
    }



    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GCDebusGloryResult targetMsg = (GCDebusGloryResult)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          case 8: {
            targetMsg.Result=input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 with varint wire type (2 << 3 | 0).
          case 16: {
            targetMsg.LastGloryId=input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized () {
      return true;
    }
  }

  /// <summary>
  /// Combines two int32 fields with TimeLimit, an int64 at field 3. An int64 varint can take up to
  /// 10 bytes.
  /// </summary>
  [global::System.Serializable]
  public class GCGetGloryResult : PacketDistributed {

    public const int gloryIdFieldNumber = 1;
    private bool hasGloryId;
    private int gloryId_;

    public bool HasGloryId {
      get {
        return hasGloryId;
      }
    }

    public int GloryId {
      get {
        return gloryId_;
      }
      set {
        SetGloryId (value);
      }
    }

    public void SetGloryId (int value) {
      hasGloryId = true;
      gloryId_ = value;
    }

    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_;

    public bool HasResult {
      get {
        return hasResult;
      }
    }

    public int Result {
      get {
        return result_;
      }
      set {
        SetResult (value);
      }
    }

    public void SetResult (int value) {
      hasResult = true;
      result_ = value;
    }

    public const int timeLimitFieldNumber = 3;
    private bool hasTimeLimit;
    private long timeLimit_;

    public bool HasTimeLimit {
      get {
        return hasTimeLimit;
      }
    }

    public long TimeLimit {
      get {
        return timeLimit_;
      }
      set {
        SetTimeLimit (value);
      }
    }

    public void SetTimeLimit (long value) {
      hasTimeLimit = true;
      timeLimit_ = value;
    }
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasGloryId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GloryId);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      if (HasTimeLimit) {
        // A TimeLimit of 3600 lies between 128 and 16383, so it needs two payload bytes plus the
        // tag, 3 in all.
        size += pb::CodedOutputStream.ComputeInt64Size(3, TimeLimit);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGloryId) {
        output.WriteInt32 (1, GloryId);
      }
      if (HasResult) {
        output.WriteInt32 (2, Result);
      }
      if (HasTimeLimit) {
        output.WriteInt64 (3, TimeLimit);
      }
    }



    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GCGetGloryResult targetMsg = (GCGetGloryResult)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          case 8: {
            targetMsg.GloryId=input.ReadInt32();
            break;
          }
          case 16: {
            targetMsg.Result=input.ReadInt32();
            break;
          }
          // Tag 24 is field 3 as a varint, read as a 64-bit value so nothing above the int32 range
          // is lost.
          case 24: {
            targetMsg.TimeLimit=input.ReadInt64();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized () {
      return true;
    }
  }

  /// <summary>
  /// Wraps one GloryGetInfoMsg as a length-delimited sub-message at field 1. gloryInfo_ starts as
  /// an empty instance, so GloryInfo is non-null unless null is assigned through the setter.
  /// </summary>
  [global::System.Serializable]
  public class GCGetNewGlory : PacketDistributed {

    public const int gloryInfoFieldNumber = 1;
    private bool hasGloryInfo;

    private GloryGetInfoMsg gloryInfo_ = new GloryGetInfoMsg();

    public bool HasGloryInfo {
      get {
        return hasGloryInfo;
      }
    }

    public GloryGetInfoMsg GloryInfo {
      get {
        return gloryInfo_;
      }
      set {
        SetGloryInfo (value);
      }
    }

    public void SetGloryInfo (GloryGetInfoMsg value) {
      hasGloryInfo = true;
      gloryInfo_ = value;
    }
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      {
        // This block is not guarded by HasGloryInfo, so field 1 is always counted. An empty
        // GloryInfo adds 1 tag byte + 1 length byte + 0 = 2. An inner message holding only GloryId
        // 3 has size 2, giving 1 + 1 + 2 = 4.
        int msgSize = GloryInfo.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      {
        // Writes the tag, then the inner length as a varint, then the inner bytes. The prefix
        // matches the bytes written because both come from the inner SerializedSize.
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) GloryInfo.SerializedSize());
        GloryInfo.WriteTo(output);
      }

    }



    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GCGetNewGlory targetMsg = (GCGetNewGlory)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          // Tag 10 is field 1 with length-delimited wire type (1 << 3 | 2). A fresh instance is
          // filled and then replaces GloryInfo, so a repeated field 1 keeps only the last
          // occurrence instead of merging them.
          case 10: {
            GloryGetInfoMsg subBuilder = new GloryGetInfoMsg();
            input.ReadMessage(subBuilder);
            targetMsg.GloryInfo=subBuilder;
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
    /// Checks the nested message only when GloryInfo was set. GloryGetInfoMsg.IsInitialized always
    /// returns true, so with that class as shown this method returns true.
    /// </summary>
    public override bool IsInitialized () {
      if (HasGloryInfo) {
        if (!GloryInfo.IsInitialized()) return false;
      }
      return true;
    }
  }

  /// <summary>
  /// Mixes an optional int32 at field 1 with two repeated sub-message lists: GloryGetInfoMsg
  /// entries at field 2 and GloryNotGetInfoMsg entries at field 3. Entries are only ever appended,
  /// through AddGloryInfo, AddGloryNotInfo or MergeFrom.
  /// </summary>
  [global::System.Serializable]
  public class GCGloryInfo : PacketDistributed {

    public const int userGloryIdFieldNumber = 1;
    private bool hasUserGloryId;
    private int userGloryId_;

    public bool HasUserGloryId {
      get {
        return hasUserGloryId;
      }
    }

    public int UserGloryId {
      get {
        return userGloryId_;
      }
      set {
        SetUserGloryId (value);
      }
    }

    public void SetUserGloryId (int value) {
      hasUserGloryId = true;
      userGloryId_ = value;
    }

    public const int gloryInfoFieldNumber = 2;
    private pbc::PopsicleList<GloryGetInfoMsg> gloryInfo_ = new pbc::PopsicleList<GloryGetInfoMsg>();

    /// <summary>
    /// Wraps gloryInfo_ with Lists.AsReadOnly, so callers add entries through AddGloryInfo, not
    /// through the returned list.
    /// </summary>
    public scg::IList<GloryGetInfoMsg> gloryInfoList {
      get { return pbc::Lists.AsReadOnly(gloryInfo_); }
    }

    public int gloryInfoCount {
      get { return gloryInfo_.Count; }
    }

    /// <summary>
    /// Valid indexes run from 0 to gloryInfoCount - 1.
    /// </summary>
    public GloryGetInfoMsg GetGloryInfo (int index) {
      return gloryInfo_[index];
    }

    public void AddGloryInfo (GloryGetInfoMsg value) {
      gloryInfo_.Add(value);
    }

    public const int gloryNotInfoFieldNumber = 3;
    private pbc::PopsicleList<GloryNotGetInfoMsg> gloryNotInfo_ = new pbc::PopsicleList<GloryNotGetInfoMsg>();

    public scg::IList<GloryNotGetInfoMsg> gloryNotInfoList {
      get { return pbc::Lists.AsReadOnly(gloryNotInfo_); }
    }

    public int gloryNotInfoCount {
      get { return gloryNotInfo_.Count; }
    }

    public GloryNotGetInfoMsg GetGloryNotInfo (int index) {
      return gloryNotInfo_[index];
    }

    public void AddGloryNotInfo (GloryNotGetInfoMsg value) {
      gloryNotInfo_.Add(value);
    }
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasUserGloryId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, UserGloryId);
      }
      // Frames each entry separately: one tag byte, a varint length, then the entry's bytes. Two
      // entries of inner size 2 add (1 + 1 + 2) * 2 = 8. An empty list adds nothing.
      foreach (GloryGetInfoMsg element in gloryInfoList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      foreach (GloryNotGetInfoMsg element in gloryNotInfoList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasUserGloryId) {
        output.WriteInt32 (1, UserGloryId);
      }
      // Writes entries in list order, with all field 2 entries before any field 3 entry. MergeFrom
      // appends in arrival order, so each list keeps its order across a round trip.
      foreach (GloryGetInfoMsg element in gloryInfoList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      foreach (GloryNotGetInfoMsg element in gloryNotInfoList) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }



    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GCGloryInfo targetMsg = (GCGloryInfo)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          case 8: {
            targetMsg.UserGloryId=input.ReadInt32();
            break;
          }
          // Tag 18 is field 2, length-delimited (2 << 3 | 2). Each occurrence appends one new
          // entry, so duplicates are kept.
          case 18: {
            GloryGetInfoMsg subBuilder = new GloryGetInfoMsg();
            input.ReadMessage(subBuilder);
            targetMsg.AddGloryInfo(subBuilder);
            break;
          }
          // Tag 26 is field 3, length-delimited (3 << 3 | 2), and appends one GloryNotGetInfoMsg
          // per occurrence.
          case 26: {
            GloryNotGetInfoMsg subBuilder = new GloryNotGetInfoMsg();
            input.ReadMessage(subBuilder);
            targetMsg.AddGloryNotInfo(subBuilder);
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
    /// Returns false as soon as any list entry reports it is not initialized. UserGloryId is not
    /// checked, and a message with empty lists passes.
    /// </summary>
    public override bool IsInitialized () {
      foreach (GloryGetInfoMsg element in gloryInfoList) {
        if (!element.IsInitialized()) return false;
      }
      foreach (GloryNotGetInfoMsg element in gloryNotInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }

  /// <summary>
  /// Holds a repeated int32 at field 1 in unpacked form, where every element carries its own tag.
  /// </summary>
  [global::System.Serializable]
  public class GCGloryTimeOutId : PacketDistributed {

    public const int gloryIdFieldNumber = 1;
    private pbc::PopsicleList<int> gloryId_ = new pbc::PopsicleList<int>();

    public scg::IList<int> gloryIdList {
      get { return pbc::Lists.AsReadOnly(gloryId_); }
    }

    public int gloryIdCount {
      get { return gloryId_.Count; }
    }

    public int GetGloryId (int index) {
      return gloryId_[index];
    }

    public void AddGloryId (int value) {
      gloryId_.Add(value);
    }
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      {
        // dataSize sums only the varint payloads. One tag byte per element is then added, because
        // field 1's tag fits in a single byte. Ids 1 and 200 give 1 + 2 = 3 payload bytes plus 2
        // tag bytes, 5 in all. An empty list gives 0.
        int dataSize = 0;
        foreach (int element in gloryIdList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * gloryId_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // WriteInt32 emits tag 8 before every value, matching the per-element tag byte that
      // SerializedSize counted.
      if (gloryId_.Count > 0) {
        foreach (int element in gloryIdList) {
          output.WriteInt32(1, element);
        }
      }
    }



    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GCGloryTimeOutId targetMsg = (GCGloryTimeOutId)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          // Reads only the unpacked form, tag 8, appending one id per tag. A field 1 sent
          // length-delimited arrives as tag 10 and reaches the default branch, where it is
          // skipped.
          case 8: {
            targetMsg.AddGloryId(input.ReadInt32());
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized () {
      return true;
    }
  }

  /// <summary>
  /// Pairs TitleId at field 1 with Result at field 2, both optional int32.
  /// </summary>
  [global::System.Serializable]
  public class GCUpTitleResult : PacketDistributed {

    public const int titleIdFieldNumber = 1;
    private bool hasTitleId;
    private int titleId_;

    public bool HasTitleId {
      get {
        return hasTitleId;
      }
    }

    public int TitleId {
      get {
        return titleId_;
      }
      set {
        SetTitleId (value);
      }
    }

    public void SetTitleId (int value) {
      hasTitleId = true;
      titleId_ = value;
    }

    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_;

    public bool HasResult {
      get {
        return hasResult;
      }
    }

    public int Result {
      get {
        return result_;
      }
      set {
        SetResult (value);
      }
    }

    public void SetResult (int value) {
      hasResult = true;
      result_ = value;
    }
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // With TitleId 7 and Result 0 both set, the size is 2 + 2 = 4 bytes. Leaving Result unset
      // drops it to 2.
      if (HasTitleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, TitleId);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTitleId) {
        output.WriteInt32 (1, TitleId);
      }
      if (HasResult) {
        output.WriteInt32 (2, Result);
      }
    }



    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GCUpTitleResult targetMsg = (GCUpTitleResult)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          case 8: {
            targetMsg.TitleId=input.ReadInt32();
            break;
          }
          case 16: {
            targetMsg.Result=input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized () {
      return true;
    }
  }

  /// <summary>
  /// Holds three optional int32 fields: Result at 1, GloryId at 2 and LastGloryId at 3.
  /// CGUserGloryMsg carries GloryId at field 1, so the two classes use different tags for GloryId.
  /// </summary>
  [global::System.Serializable]
  public class GCUserGloryResult : PacketDistributed {

    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;

    public bool HasResult {
      get {
        return hasResult;
      }
    }

    public int Result {
      get {
        return result_;
      }
      set {
        SetResult (value);
      }
    }

    public void SetResult (int value) {
      hasResult = true;
      result_ = value;
    }

    public const int gloryIdFieldNumber = 2;
    private bool hasGloryId;
    private int gloryId_;

    public bool HasGloryId {
      get {
        return hasGloryId;
      }
    }

    public int GloryId {
      get {
        return gloryId_;
      }
      set {
        SetGloryId (value);
      }
    }

    public void SetGloryId (int value) {
      hasGloryId = true;
      gloryId_ = value;
    }

    public const int lastGloryIdFieldNumber = 3;
    private bool hasLastGloryId;
    private int lastGloryId_;

    public bool HasLastGloryId {
      get {
        return hasLastGloryId;
      }
    }

    public int LastGloryId {
      get {
        return lastGloryId_;
      }
      set {
        SetLastGloryId (value);
      }
    }

    public void SetLastGloryId (int value) {
      hasLastGloryId = true;
      lastGloryId_ = value;
    }
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasGloryId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, GloryId);
      }
      if (HasLastGloryId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, LastGloryId);
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32 (1, Result);
      }
      if (HasGloryId) {
        output.WriteInt32 (2, GloryId);
      }
      if (HasLastGloryId) {
        output.WriteInt32 (3, LastGloryId);
      }
    }



    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GCUserGloryResult targetMsg = (GCUserGloryResult)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          case 8: {
            targetMsg.Result=input.ReadInt32();
            break;
          }
          case 16: {
            targetMsg.GloryId=input.ReadInt32();
            break;
          }
          // Tag 24 is field 3 as a varint and carries LastGloryId here. GCDebusGloryResult reads
          // LastGloryId from field 2 (tag 16).
          case 24: {
            targetMsg.LastGloryId=input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized () {
      return true;
    }
  }

  /// <summary>
  /// Has no fields, like CGCancelGreatWall: its size is 0, WriteTo emits nothing, and MergeFrom
  /// discards every tag until the end of input.
  /// </summary>
  [global::System.Serializable]
  public class GGSocialToSceneFortEnd : PacketDistributed {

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



    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GGSocialToSceneFortEnd targetMsg = (GGSocialToSceneFortEnd)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized () {
      return true;
    }
  }

  /// <summary>
  /// Holds GloryId at field 1 and Params at field 2, both optional int32.
  /// </summary>
  [global::System.Serializable]
  public class GGSocialToSceneSearchGlory : PacketDistributed {

    public const int gloryIdFieldNumber = 1;
    private bool hasGloryId;
    private int gloryId_;

    public bool HasGloryId {
      get {
        return hasGloryId;
      }
    }

    public int GloryId {
      get {
        return gloryId_;
      }
      set {
        SetGloryId (value);
      }
    }

    public void SetGloryId (int value) {
      hasGloryId = true;
      gloryId_ = value;
    }

    public const int paramsFieldNumber = 2;
    private bool hasParams;
    private int params_;

    public bool HasParams {
      get {
        return hasParams;
      }
    }

    public int Params {
      get {
        return params_;
      }
      set {
        SetParams (value);
      }
    }

    public void SetParams (int value) {
      hasParams = true;
      params_ = value;
    }
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasGloryId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GloryId);
      }
      // Counts Params only when it is set. With GloryId 12 and Params unset, the size is 2.
      if (HasParams) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Params);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGloryId) {
        output.WriteInt32 (1, GloryId);
      }
      if (HasParams) {
        output.WriteInt32 (2, Params);
      }
    }



    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GGSocialToSceneSearchGlory targetMsg = (GGSocialToSceneSearchGlory)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          case 8: {
            targetMsg.GloryId=input.ReadInt32();
            break;
          }
          case 16: {
            targetMsg.Params=input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized () {
      return true;
    }
  }

  /// <summary>
  /// Is the entry type nested in GCGetNewGlory field 1 and GCGloryInfo field 2. It holds an int32
  /// GloryId plus two int64 values, TimeLimit at 2 and TimeOutDate at 3. Its SerializedSize gives
  /// the length prefix the outer messages write.
  /// </summary>
  [global::System.Serializable]
  public class GloryGetInfoMsg : PacketDistributed {

    public const int gloryIdFieldNumber = 1;
    private bool hasGloryId;
    private int gloryId_;

    public bool HasGloryId {
      get {
        return hasGloryId;
      }
    }

    public int GloryId {
      get {
        return gloryId_;
      }
      set {
        SetGloryId (value);
      }
    }

    public void SetGloryId (int value) {
      hasGloryId = true;
      gloryId_ = value;
    }

    public const int timeLimitFieldNumber = 2;
    private bool hasTimeLimit;
    private long timeLimit_;

    public bool HasTimeLimit {
      get {
        return hasTimeLimit;
      }
    }

    public long TimeLimit {
      get {
        return timeLimit_;
      }
      set {
        SetTimeLimit (value);
      }
    }

    public void SetTimeLimit (long value) {
      hasTimeLimit = true;
      timeLimit_ = value;
    }

    public const int timeOutDateFieldNumber = 3;
    private bool hasTimeOutDate;
    private long timeOutDate_;

    public bool HasTimeOutDate {
      get {
        return hasTimeOutDate;
      }
    }

    public long TimeOutDate {
      get {
        return timeOutDate_;
      }
      set {
        SetTimeOutDate (value);
      }
    }

    public void SetTimeOutDate (long value) {
      hasTimeOutDate = true;
      timeOutDate_ = value;
    }
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasGloryId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GloryId);
      }
      if (HasTimeLimit) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, TimeLimit);
      }
      // A TimeOutDate of 1,000,000 lies between 2^14 and 2^21, so it needs 3 payload bytes plus
      // the tag, 4 in all.
      if (HasTimeOutDate) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, TimeOutDate);
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGloryId) {
        output.WriteInt32 (1, GloryId);
      }
      if (HasTimeLimit) {
        output.WriteInt64 (2, TimeLimit);
      }
      if (HasTimeOutDate) {
        output.WriteInt64 (3, TimeOutDate);
      }
    }



    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GloryGetInfoMsg targetMsg = (GloryGetInfoMsg)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          case 8: {
            targetMsg.GloryId=input.ReadInt32();
            break;
          }
          // Tags 16 and 24 are fields 2 and 3 as varints. They are read with ReadInt64, so values
          // outside the int32 range survive.
          case 16: {
            targetMsg.TimeLimit=input.ReadInt64();
            break;
          }
          case 24: {
            targetMsg.TimeOutDate=input.ReadInt64();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized () {
      return true;
    }
  }

  /// <summary>
  /// Is the entry type for GCGloryInfo field 3: GroupId at 1 and Progress at 2, both optional
  /// int32.
  /// </summary>
  [global::System.Serializable]
  public class GloryNotGetInfoMsg : PacketDistributed {

    public const int GroupIdFieldNumber = 1;
    private bool hasGroupId;
    private int GroupId_;

    public bool HasGroupId {
      get {
        return hasGroupId;
      }
    }

    public int GroupId {
      get {
        return GroupId_;
      }
      set {
        SetGroupId (value);
      }
    }

    public void SetGroupId (int value) {
      hasGroupId = true;
      GroupId_ = value;
    }

    public const int progressFieldNumber = 2;
    private bool hasProgress;
    private int progress_;

    public bool HasProgress {
      get {
        return hasProgress;
      }
    }

    public int Progress {
      get {
        return progress_;
      }
      set {
        SetProgress (value);
      }
    }

    public void SetProgress (int value) {
      hasProgress = true;
      progress_ = value;
    }
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasGroupId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GroupId);
      }
      if (HasProgress) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Progress);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Emits GroupId, then Progress. Inside GCGloryInfo, these bytes follow the tag 26 and the
    /// length that the outer WriteTo writes first.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGroupId) {
        output.WriteInt32 (1, GroupId);
      }
      if (HasProgress) {
        output.WriteInt32 (2, Progress);
      }
    }



    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GloryNotGetInfoMsg targetMsg = (GloryNotGetInfoMsg)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          case 0: {
            return targetMsg;
          }
          case 8: {
            targetMsg.GroupId=input.ReadInt32();
            break;
          }
          // A negative Progress travels as a 10-byte varint, and ReadInt32 keeps its low 32 bits,
          // recovering the same value.
          case 16: {
            targetMsg.Progress=input.ReadInt32();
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
    /// Has no nested messages, so there is nothing to check.
    /// </summary>
    public override bool IsInitialized () {
      return true;
    }
  }
#endregion
}
