/*
 * Message classes derived from PacketDistributed that encode, decode and size themselves in the
 * protocol buffer wire format, for requests and results about pages, gids, pids, stores and
 * backpacks. Each scalar field has a presence flag that its setter raises, and only flagged
 * scalars are sized and written, in ascending field-number order. SerializedSize caches its sum,
 * and nested messages need that size first because it is written as a length prefix before their
 * bytes. MergeFrom reads tags in a loop, routing each known tag to a setter or list adder and
 * skipping the rest, until ReadTag returns 0. StoreInfo holds a repeated BackpackInfo list and is
 * itself embedded in GCInitStore and GCArrageStoreResult, so sizing, writing and IsInitialized
 * recurse down through those nested messages.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages
  /// <summary>
  /// Request carrying page, gid and pid; none of the three is required, and each is written only
  /// after it has been assigned.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGToPack : PacketDistributed  {
    /// <summary>
    /// These field numbers match the tags in MergeFrom: a tag is the field number shifted left
    /// three bits ORed with the wire type, so varint fields 1, 2 and 3 become 8, 16 and 24.
    /// </summary>
    public const int pageFieldNumber = 1;
    /// <summary>
    /// Goes true on any assignment, including 0, and nothing here clears it, so setting Page to 0
    /// still puts the field on the wire.
    /// </summary>
    private bool hasPage;
    private int page_ = 0;
    public bool HasPage {
      get { return hasPage; }
    }
    public int Page {
      get { return page_; }
      set { SetPage(value); }
    }
    /// <summary>
    /// The Page property setter also comes through here, so the value and its presence flag always
    /// change together.
    /// </summary>
    public void SetPage(int value) {
      hasPage = true;
      page_ = value;
    }

    public const int gidFieldNumber = 2;
    private bool hasGid;
    private int gid_ = 0;
    public bool HasGid {
      get { return hasGid; }
    }
    public int Gid {
      get { return gid_; }
      set { SetGid(value); }
    }
    public void SetGid(int value) {
      hasGid = true;
      gid_ = value;
    }

    public const int pidFieldNumber = 3;
    private bool hasPid;
    /// <summary>
    /// Pid is 64-bit and uses the int64 varint form, so values above the int32 range keep their
    /// full width on the wire.
    /// </summary>
    private long pid_ = 0L;
    public bool HasPid {
      get { return hasPid; }
    }
    public long Pid {
      get { return pid_; }
      set { SetPid(value); }
    }
    public void SetPid(long value) {
      hasPid = true;
      pid_ = value;
    }
    
    /// <summary>
    /// -1 means not yet computed; the first SerializedSize call stores its sum here and later calls
    /// return it without recomputing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds tag plus varint bytes per present field: Page = 5 and Gid = 300 give (1 + 1) + (1 + 2)
    /// = 5 bytes; a negative int32 costs 10 value bytes because it is sign-extended to 64 bits;
    /// nothing set gives 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1){
        return size;
      }
      
      size = 0;
      if (HasPage) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Page);
      }
      if (HasGid) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Gid);
      }
      if (HasPid) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, Pid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Emits the present fields in the same order and encoding that SerializedSize counted, so the
    /// cached size matches the bytes written.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPage) {
        output.WriteInt32(1, Page);
      }
      if (HasGid) {
        output.WriteInt32(2, Gid);
      }
      if (HasPid) {
        output.WriteInt64(3, Pid);
      }
    }

    /// <summary>
    /// Assigns through the setters so decoded fields get their presence flags; if a field appears
    /// twice in the input the later value wins. A _base of another message type makes the cast
    /// throw InvalidCastException.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGToPack _this = (CGToPack) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // An unrecognised tag is skipped; if SkipField returns false, parsing stops and returns
          // whatever fields were already read.
          default: {
            if (!input.SkipField(tag)) {
              return _this;
            }
            break;
          }
          case 8: {
            _this.Page = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Gid = input.ReadInt32();
            break;
          }
          case 24: {
            _this.Pid = input.ReadInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// No field is required, so any instance counts as complete.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Same three fields and wire encoding as CGToPack: page and gid as int32, pid as int64, on
  /// fields 1 to 3.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGToStore : PacketDistributed  {
    public const int pageFieldNumber = 1;
    private bool hasPage;
    private int page_ = 0;
    public bool HasPage {
      get { return hasPage; }
    }
    public int Page {
      get { return page_; }
      set { SetPage(value); }
    }
    public void SetPage(int value) {
      hasPage = true;
      page_ = value;
    }

    public const int gidFieldNumber = 2;
    private bool hasGid;
    private int gid_ = 0;
    public bool HasGid {
      get { return hasGid; }
    }
    public int Gid {
      get { return gid_; }
      set { SetGid(value); }
    }
    public void SetGid(int value) {
      hasGid = true;
      gid_ = value;
    }

    public const int pidFieldNumber = 3;
    private bool hasPid;
    private long pid_ = 0L;
    public bool HasPid {
      get { return hasPid; }
    }
    public long Pid {
      get { return pid_; }
      set { SetPid(value); }
    }
    public void SetPid(long value) {
      hasPid = true;
      pid_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1){
        return size;
      }
      
      size = 0;
      if (HasPage) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Page);
      }
      if (HasGid) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Gid);
      }
      if (HasPid) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, Pid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPage) {
        output.WriteInt32(1, Page);
      }
      if (HasGid) {
        output.WriteInt32(2, Gid);
      }
      if (HasPid) {
        output.WriteInt64(3, Pid);
      }
    }

    /// <summary>
    /// Unlike CGToPack, the default case ignores SkipField's return value and keeps reading, so
    /// only tag 0 ends this loop.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGToStore _this = (CGToStore) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.Page = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Gid = input.ReadInt32();
            break;
          }
          case 24: {
            _this.Pid = input.ReadInt64();
            break;
          }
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
  /// Carries an embedded StoreInfo on field 1 and an int Result on field 3; no field 2 is defined.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCArrageStoreResult : PacketDistributed  {
    public const int storeInfoFieldNumber = 1;
    private bool hasStoreInfo;
    /// <summary>
    /// Starts as an empty StoreInfo rather than null, so size and write calls work before any value
    /// is assigned.
    /// </summary>
    private global::com.mile.common.message.StoreInfo storeInfo_ = new global::com.mile.common.message.StoreInfo();
    public bool HasStoreInfo {
      get { return hasStoreInfo; }
    }
    public global::com.mile.common.message.StoreInfo StoreInfo {
      get { return storeInfo_; }
      set { SetStoreInfo(value); }
    }
    /// <summary>
    /// Keeps the given reference as is; assigning null would make the later
    /// StoreInfo.SerializedSize and WriteTo calls throw NullReferenceException.
    /// </summary>
    public void SetStoreInfo(global::com.mile.common.message.StoreInfo value) {
      hasStoreInfo = true;
      storeInfo_ = value;
    }

    /// <summary>
    /// Field 3 as a varint gives tag 24 in MergeFrom.
    /// </summary>
    public const int resultFieldNumber = 3;
    private bool hasResult;
    private int result_ = 0;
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
      if (size != -1){
        return size;
      }
      
      size = 0;
      {
        // Counted whether or not HasStoreInfo is set, so an untouched StoreInfo still costs 2
        // bytes: one tag byte and a zero length prefix.
        int msgSize = StoreInfo.SerializedSize();
        // Tag, length prefix and body: a 200-byte StoreInfo costs 1 + 2 + 200 = 203 bytes, since
        // 200 needs a two-byte varint.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      {
        // Length-delimited layout: tag byte 10 (field 1, wire type 2), then the nested size as a
        // varint, then the nested bytes; the prefix must equal what StoreInfo.WriteTo emits.
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited); 
        output.WriteRawVarint32((uint)StoreInfo.SerializedSize());
        StoreInfo.WriteTo(output);
      }
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCArrageStoreResult _this = (GCArrageStoreResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Tag 10 is field 1 with wire type 2; the bytes are parsed into a fresh StoreInfo that
          // then replaces the current one instead of merging into it.
          case 10: {
            global::com.mile.common.message.StoreInfo subBuilder = new global::com.mile.common.message.StoreInfo();
            input.ReadMessage(subBuilder);
            _this.StoreInfo = subBuilder;
            break;
          }
          case 24: {
            _this.Result = input.ReadInt32();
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
    /// The nested StoreInfo is checked only after it has been assigned.
    /// </summary>
    public override bool IsInitialized() {
      if (HasStoreInfo) {
        if (!StoreInfo.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Result with two int32 fields, Result on field 1 and TotalPage on field 2.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCBuyPageResult : PacketDistributed  {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_ = 0;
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

    public const int totalPageFieldNumber = 2;
    private bool hasTotalPage;
    private int totalPage_ = 0;
    public bool HasTotalPage {
      get { return hasTotalPage; }
    }
    public int TotalPage {
      get { return totalPage_; }
      set { SetTotalPage(value); }
    }
    public void SetTotalPage(int value) {
      hasTotalPage = true;
      totalPage_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1){
        return size;
      }
      
      // Result = 1 and TotalPage = 3 encode as 4 bytes: two tag bytes and two one-byte values.
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasTotalPage) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, TotalPage);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasTotalPage) {
        output.WriteInt32(2, TotalPage);
      }
    }

    /// <summary>
    /// Tags 8 and 16 are varint fields 1 and 2; anything else is skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCBuyPageResult _this = (GCBuyPageResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          case 16: {
            _this.TotalPage = input.ReadInt32();
            break;
          }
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
  /// Holds a repeated StoreInfo on field 1, each entry encoded as its own tag, length prefix and
  /// body.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCInitStore : PacketDistributed  {
    public const int storeInfoListFieldNumber = 1;
    /// <summary>
    /// Backing list; callers add through AddStoreInfoList and read through the read-only view, the
    /// count and the index accessor.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.StoreInfo> storeInfoList_ = new pbc::PopsicleList<global::com.mile.common.message.StoreInfo>();
    public scg::IList<global::com.mile.common.message.StoreInfo> storeInfoListList {
      get { return pbc::Lists.AsReadOnly(storeInfoList_); }
    }
    public int storeInfoListCount {
      get { return storeInfoList_.Count; }
    }
    /// <summary>
    /// Index must lie from 0 to storeInfoListCount - 1.
    /// </summary>
    public global::com.mile.common.message.StoreInfo GetStoreInfoList(int index) {
      return storeInfoList_[index];
    }
    public void AddStoreInfoList(global::com.mile.common.message.StoreInfo value) {
      storeInfoList_.Add(value);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1){
        return size;
      }
      
      size = 0;
      // Entries of 4, 0 and 130 bytes total (1+1+4) + (1+1+0) + (1+2+130) = 141; an empty list
      // gives 0.
      foreach (global::com.mile.common.message.StoreInfo element in storeInfoListList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Entries go out in list order, each with its own tag and length prefix, matching the sum
      // above.
      foreach (global::com.mile.common.message.StoreInfo element in storeInfoListList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited); 
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCInitStore _this = (GCInitStore) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Each tag-10 entry appends a new StoreInfo, so entries build up in input order, after
          // any that the instance already held.
          case 10: {
            global::com.mile.common.message.StoreInfo subBuilder = new global::com.mile.common.message.StoreInfo();
            input.ReadMessage(subBuilder);
            _this.AddStoreInfoList(subBuilder);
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
    /// Returns false at the first incomplete entry; an empty list passes.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::com.mile.common.message.StoreInfo element in storeInfoListList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Result with page, gid and an int result, all int32 varints on fields 1 to 3.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCToPackResult : PacketDistributed  {
    public const int pageFieldNumber = 1;
    private bool hasPage;
    private int page_ = 0;
    public bool HasPage {
      get { return hasPage; }
    }
    public int Page {
      get { return page_; }
      set { SetPage(value); }
    }
    public void SetPage(int value) {
      hasPage = true;
      page_ = value;
    }

    public const int gidFieldNumber = 2;
    private bool hasGid;
    private int gid_ = 0;
    public bool HasGid {
      get { return hasGid; }
    }
    public int Gid {
      get { return gid_; }
      set { SetGid(value); }
    }
    public void SetGid(int value) {
      hasGid = true;
      gid_ = value;
    }

    public const int resultFieldNumber = 3;
    private bool hasResult;
    private int result_ = 0;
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
      if (size != -1){
        return size;
      }
      
      size = 0;
      if (HasPage) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Page);
      }
      if (HasGid) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Gid);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPage) {
        output.WriteInt32(1, Page);
      }
      if (HasGid) {
        output.WriteInt32(2, Gid);
      }
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
    }

    /// <summary>
    /// Tags 8, 16 and 24 map to Page, Gid and Result.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCToPackResult _this = (GCToPackResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.Page = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Gid = input.ReadInt32();
            break;
          }
          case 24: {
            _this.Result = input.ReadInt32();
            break;
          }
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
  /// Result carrying an optional page on field 1, an embedded BackpackInfo on field 2 and an int
  /// result on field 3.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GCToStoreResult : PacketDistributed  {
    public const int pageFieldNumber = 1;
    private bool hasPage;
    private int page_ = 0;
    public bool HasPage {
      get { return hasPage; }
    }
    public int Page {
      get { return page_; }
      set { SetPage(value); }
    }
    public void SetPage(int value) {
      hasPage = true;
      page_ = value;
    }

    public const int backpackInfoFieldNumber = 2;
    private bool hasBackpackInfo;
    /// <summary>
    /// Starts as an empty BackpackInfo, so sizing and writing don't meet null unless null is
    /// assigned.
    /// </summary>
    private global::com.mile.common.message.BackpackInfo backpackInfo_ = new global::com.mile.common.message.BackpackInfo();
    public bool HasBackpackInfo {
      get { return hasBackpackInfo; }
    }
    public global::com.mile.common.message.BackpackInfo BackpackInfo {
      get { return backpackInfo_; }
      set { SetBackpackInfo(value); }
    }
    public void SetBackpackInfo(global::com.mile.common.message.BackpackInfo value) {
      hasBackpackInfo = true;
      backpackInfo_ = value;
    }

    public const int resultFieldNumber = 3;
    private bool hasResult;
    private int result_ = 0;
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
      if (size != -1){
        return size;
      }
      
      size = 0;
      if (HasPage) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Page);
      }
      {
        // As in GCArrageStoreResult, the nested BackpackInfo is counted and written even when
        // HasBackpackInfo is false, and it sits between the optional Page and Result.
        int msgSize = BackpackInfo.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPage) {
        output.WriteInt32(1, Page);
      }
      {
        // Field 2 with wire type 2 gives tag byte 18, the value MergeFrom matches.
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited); 
        output.WriteRawVarint32((uint)BackpackInfo.SerializedSize());
        BackpackInfo.WriteTo(output);
      }
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCToStoreResult _this = (GCToStoreResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.Page = input.ReadInt32();
            break;
          }
          // A new BackpackInfo replaces any earlier one; fields of the previous value are not
          // carried over.
          case 18: {
            global::com.mile.common.message.BackpackInfo subBuilder = new global::com.mile.common.message.BackpackInfo();
            input.ReadMessage(subBuilder);
            _this.BackpackInfo = subBuilder;
            break;
          }
          case 24: {
            _this.Result = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      // The nested BackpackInfo is checked only after it has been assigned.
      if (HasBackpackInfo) {
        if (!BackpackInfo.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Nested message with an optional page and a repeated list of BackpackInfo; GCInitStore and
  /// GCArrageStoreResult embed it.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class StoreInfo : PacketDistributed  {
    public const int pageFieldNumber = 1;
    private bool hasPage;
    private int page_ = 0;
    public bool HasPage {
      get { return hasPage; }
    }
    public int Page {
      get { return page_; }
      set { SetPage(value); }
    }
    public void SetPage(int value) {
      hasPage = true;
      page_ = value;
    }

    public const int packInfoFieldNumber = 2;
    /// <summary>
    /// Appended to through AddPackInfo and read through packInfoList, packInfoCount and
    /// GetPackInfo.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.BackpackInfo> packInfo_ = new pbc::PopsicleList<global::com.mile.common.message.BackpackInfo>();
    public scg::IList<global::com.mile.common.message.BackpackInfo> packInfoList {
      get { return pbc::Lists.AsReadOnly(packInfo_); }
    }
    public int packInfoCount {
      get { return packInfo_.Count; }
    }
    /// <summary>
    /// Index must lie from 0 to packInfoCount - 1.
    /// </summary>
    public global::com.mile.common.message.BackpackInfo GetPackInfo(int index) {
      return packInfo_[index];
    }
    public void AddPackInfo(global::com.mile.common.message.BackpackInfo value) {
      packInfo_.Add(value);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1){
        return size;
      }
      
      size = 0;
      if (HasPage) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Page);
      }
      // Page is sized first, then each entry as tag, length prefix and body: Page = 2 plus one
      // 10-byte entry gives 2 + (1 + 1 + 10) = 14.
      foreach (global::com.mile.common.message.BackpackInfo element in packInfoList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPage) {
        output.WriteInt32(1, Page);
      }
      // Entries follow Page, in list order.
      foreach (global::com.mile.common.message.BackpackInfo element in packInfoList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited); 
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      StoreInfo _this = (StoreInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.Page = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 length-delimited; each occurrence appends one BackpackInfo.
          case 18: {
            global::com.mile.common.message.BackpackInfo subBuilder = new global::com.mile.common.message.BackpackInfo();
            input.ReadMessage(subBuilder);
            _this.AddPackInfo(subBuilder);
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
    /// False if any listed BackpackInfo is incomplete; an empty list passes.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::com.mile.common.message.BackpackInfo element in packInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Request with a single int32 Sid on field 1.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CGCollection : PacketDistributed  {
    public const int sidFieldNumber = 1;
    private bool hasSid;
    private int sid_ = 0;
    public bool HasSid {
      get { return hasSid; }
    }
    public int Sid {
      get { return sid_; }
      set { SetSid(value); }
    }
    public void SetSid(int value) {
      hasSid = true;
      sid_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1){
        return size;
      }
      
      size = 0;
      // Sid = 7 encodes as 2 bytes, tag 8 and value 7; an unset Sid gives a 0-byte message.
      if (HasSid) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Sid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSid) {
        output.WriteInt32(1, Sid);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGCollection _this = (CGCollection) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.Sid = input.ReadInt32();
            break;
          }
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
  #endregion
  
}
