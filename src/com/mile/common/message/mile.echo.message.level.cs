/*
 * Message classes that each extend PacketDistributed and turn their own fields into
 * protocol-buffer bytes, or back, with the Google.ProtocolBuffers coded streams. Each optional
 * field pairs a value with a has-flag that its setter raises, and SerializedSize adds up only the
 * flagged fields and caches the total. WriteTo emits the same fields in ascending field-number
 * order, and MergeFrom reads tags until the input ends, matching precomputed tag values and
 * skipping the rest. TrapItemData nests two Vector3Info messages as length-prefixed sub-messages,
 * and two classes carry repeated int fields written with one tag per element. Setters leave the
 * cached size untouched, so size and write should come only after every field is set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages
  /// <summary>
  /// Message with a 64-bit id, a 32-bit field and two Vector3Info sub-messages. Unlike the scalars,
  /// the two sub-messages are encoded whether or not their has-flags are set.
  /// </summary>
  [global::System.Serializable]
  public class TrapItemData : PacketDistributed {
    public const int objIdFieldNumber = 1;
    private bool hasObjId;
    private long objId_;
    public const int sidFieldNumber = 2;
    private bool hasSid;
    private int sid_;
    public const int posFieldNumber = 3;
    private bool hasPos;
    /// <summary>
    /// Starts as an empty Vector3Info, not null, so size and write can always call into it. Left
    /// empty, it still costs 2 bytes on the wire: one tag byte and a zero length byte.
    /// </summary>
    private com.mile.common.message.Vector3Info pos_ = new com.mile.common.message.Vector3Info();
    public const int dirFieldNumber = 4;
    private bool hasDir;
    private com.mile.common.message.Vector3Info dir_ = new com.mile.common.message.Vector3Info();
    /// <summary>
    /// -1 means the size has not been computed yet. Nothing in this class sets it back to -1, so
    /// the first computed size is kept even if fields change later.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public bool HasObjId {
      get { return hasObjId; }
    }
    public long ObjId {
      get { return objId_; }
      set { SetObjId(value); }
    }
    /// <summary>
    /// The flag is never lowered again, because no clear method exists. An explicitly set 0 is
    /// therefore still written, while a field that was never set is left out entirely.
    /// </summary>
    public void SetObjId(long value) {
      hasObjId = true;
      objId_ = value;
    }
    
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
    
    public bool HasPos {
      get { return hasPos; }
    }
    public com.mile.common.message.Vector3Info Pos {
      get { return pos_; }
      set { SetPos(value); }
    }
    /// <summary>
    /// A null value is stored as given, but SerializedSize and WriteTo call methods on Pos
    /// unconditionally, so Pos must be non-null whenever the message is sized or written.
    /// </summary>
    public void SetPos(com.mile.common.message.Vector3Info value) {
      hasPos = true;
      pos_ = value;
    }
    
    public bool HasDir {
      get { return hasDir; }
    }
    public com.mile.common.message.Vector3Info Dir {
      get { return dir_; }
      set { SetDir(value); }
    }
    public void SetDir(com.mile.common.message.Vector3Info value) {
      hasDir = true;
      dir_ = value;
    }
    
    /// <summary>
    /// Returns the byte count that WriteTo will produce, computed once and then served from
    /// memoizedSerializedSize. Example: ObjId=1 gives 2 bytes; Sid unset gives 0; Pos with X=1,Y=2
    /// gives 1 tag + 1 length + 4 = 6; an empty Dir gives 2. The total is 10.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasObjId) {
        // Tag plus varint. ObjId 300 takes 1 + 2 = 3 bytes, and any negative value takes 1 + 10 =
        // 11 bytes, because the varint covers all 64 bits.
        size += pb::CodedOutputStream.ComputeInt64Size(1, ObjId);
      }
      if (HasSid) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Sid);
      }
      {
        // Added regardless of HasPos, which matches WriteTo writing Pos every time. The nested
        // SerializedSize also caches inside Pos, so the later length prefix reuses it.
        int msgSize = Pos.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      {
        int msgSize = Dir.SerializedSize();
        // Same framing as Pos under field 4: one tag byte, the varint length of Dir, then Dir's
        // own bytes.
        size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      // Stored so that WriteTo and any enclosing message asking for this size do not walk the
      // fields again.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the size cache for this message and for Pos and Dir before any bytes are emitted.
      // The length prefixes below read those nested sizes.
      int size = SerializedSize();
      if (HasObjId) {
        output.WriteInt64(1, ObjId);
      }
      if (HasSid) {
        output.WriteInt32(2, Sid);
      }
      // Written without a HasPos check, on purpose to match SerializedSize. A reader of this
      // output will therefore always see HasPos true.
      output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
      // The length prefix must equal the bytes Pos.WriteTo emits next. Both come from Pos's own
      // cached size and field flags, so they agree only while Pos is not changed after sizing.
      output.WriteRawVarint32((uint) Pos.SerializedSize());
      Pos.WriteTo(output);
      output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Dir.SerializedSize());
      Dir.WriteTo(output);
    }
    
    /// <summary>
    /// Decodes into the instance passed as _base and returns that same instance. A _base of any
    /// other type fails the cast. Scalars read here overwrite earlier values and raise their
    /// has-flags.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      TrapItemData _ret__ = (TrapItemData) _base;
      uint tag;
      // ReadTag yields 0 once the input is exhausted, which ends the loop. Fields may arrive in
      // any order, and a repeated scalar tag keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          // A tag packs the field number shifted left by 3 with the wire type. Here 8 = (1<<3)|0,
          // meaning field 1 as a varint.
          case 8: {
            _ret__.ObjId = input.ReadInt64();
            break;
          }
          case 16: {
            _ret__.Sid = input.ReadInt32();
            break;
          }
          // 26 = (3<<3)|2, meaning field 3, length-delimited. A fresh Vector3Info is filled and
          // then replaces Pos, so any coordinates already in Pos are discarded rather than merged.
          case 26: {
            global::com.mile.common.message.Vector3Info subMessage = new global::com.mile.common.message.Vector3Info();
            input.ReadMessage(subMessage);
            _ret__.Pos = subMessage;
            break;
          }
          // 34 = (4<<3)|2, meaning field 4, length-delimited. It gets the same replace-not-merge
          // handling as Pos.
          case 34: {
            global::com.mile.common.message.Vector3Info subMessage = new global::com.mile.common.message.Vector3Info();
            input.ReadMessage(subMessage);
            _ret__.Dir = subMessage;
            break;
          }
          // Covers unknown field numbers and known numbers with an unexpected wire type, for
          // example field 1 sent length-delimited. The value is skipped and the loop continues.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    /// <summary>
    /// Checks only the sub-messages whose flags are raised. Vector3Info.IsInitialized returns true
    /// unconditionally, so this method returns true for every state.
    /// </summary>
    public override bool IsInitialized() {
      if (HasPos) {
        if (!Pos.IsInitialized()) return false;
      }
      if (HasDir) {
        if (!Dir.IsInitialized()) return false;
      }
      return true;
    }
    
  }

  /// <summary>
  /// Three optional 32-bit coordinates, used as a sub-message inside TrapItemData.
  /// </summary>
  [global::System.Serializable]
  public class Vector3Info : PacketDistributed {
    public const int xFieldNumber = 1;
    private bool hasX;
    private int x_;
    public const int yFieldNumber = 2;
    private bool hasY;
    private int y_;
    public const int zFieldNumber = 3;
    private bool hasZ;
    private int z_;
    private int memoizedSerializedSize = -1;
    
    public bool HasX {
      get { return hasX; }
    }
    public int X {
      get { return x_; }
      set { SetX(value); }
    }
    public void SetX(int value) {
      hasX = true;
      x_ = value;
    }
    
    public bool HasY {
      get { return hasY; }
    }
    public int Y {
      get { return y_; }
      set { SetY(value); }
    }
    public void SetY(int value) {
      hasY = true;
      y_ = value;
    }
    
    public bool HasZ {
      get { return hasZ; }
    }
    public int Z {
      get { return z_; }
      set { SetZ(value); }
    }
    public void SetZ(int value) {
      hasZ = true;
      z_ = value;
    }
    
    /// <summary>
    /// Example: X=1 and Y=2 each cost a tag byte plus a value byte, giving 4. Adding Z=-1 adds 1 +
    /// 10 = 11, because negative int32 values are sign-extended to 64 bits in the varint.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasX) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, X);
      }
      if (HasY) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Y);
      }
      if (HasZ) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Z);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Unset coordinates are absent from the output. A reader then sees 0 with the has-flag false,
    /// so a set 0 and an unset coordinate can be told apart only by the flag.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasX) {
        output.WriteInt32(1, X);
      }
      if (HasY) {
        output.WriteInt32(2, Y);
      }
      if (HasZ) {
        output.WriteInt32(3, Z);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      Vector3Info _ret__ = (Vector3Info) _base;
      uint tag;
      // When this runs for a TrapItemData sub-message, ReadMessage limits the stream to the length
      // prefix. ReadTag then returns 0 at the end of that sub-message rather than at the end of
      // the whole packet.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _ret__.X = input.ReadInt32();
            break;
          }
          case 16: {
            _ret__.Y = input.ReadInt32();
            break;
          }
          // 24 = (3<<3)|0, meaning field 3 as a varint.
          case 24: {
            _ret__.Z = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Message with one optional int. With the field unset it encodes to zero bytes.
  /// </summary>
  [global::System.Serializable]
  public class CGGetLevelGiftMsg : PacketDistributed {
    public const int levelGiftIdFieldNumber = 1;
    private bool hasLevelGiftId;
    private int levelGiftId_;
    private int memoizedSerializedSize = -1;
    
    public bool HasLevelGiftId {
      get { return hasLevelGiftId; }
    }
    public int LevelGiftId {
      get { return levelGiftId_; }
      set { SetLevelGiftId(value); }
    }
    public void SetLevelGiftId(int value) {
      hasLevelGiftId = true;
      levelGiftId_ = value;
    }
    
    /// <summary>
    /// Example: LevelGiftId=5 gives a tag byte plus a value byte, 2 in total. LevelGiftId=200 needs
    /// a two-byte varint, giving 3.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasLevelGiftId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, LevelGiftId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasLevelGiftId) {
        output.WriteInt32(1, LevelGiftId);
      }
    }
    
    /// <summary>
    /// If tag 8 appears more than once, the last value read wins.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGGetLevelGiftMsg _ret__ = (CGGetLevelGiftMsg) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _ret__.LevelGiftId = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Message with two optional ints, field 1 and field 2.
  /// </summary>
  [global::System.Serializable]
  public class GCGetLevelGiftResult : PacketDistributed {
    public const int levelGiftIdFieldNumber = 1;
    private bool hasLevelGiftId;
    private int levelGiftId_;
    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_;
    private int memoizedSerializedSize = -1;
    
    public bool HasLevelGiftId {
      get { return hasLevelGiftId; }
    }
    public int LevelGiftId {
      get { return levelGiftId_; }
      set { SetLevelGiftId(value); }
    }
    public void SetLevelGiftId(int value) {
      hasLevelGiftId = true;
      levelGiftId_ = value;
    }
    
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
    
    /// <summary>
    /// Example: LevelGiftId=7 and Result=0, both set, give 2 + 2 = 4 bytes. Zero is counted because
    /// the flag, not the value, decides inclusion.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasLevelGiftId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, LevelGiftId);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasLevelGiftId) {
        output.WriteInt32(1, LevelGiftId);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    
    /// <summary>
    /// Reading does not depend on the order WriteTo uses, so input with field 2 before field 1
    /// decodes to the same result.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCGetLevelGiftResult _ret__ = (GCGetLevelGiftResult) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _ret__.LevelGiftId = input.ReadInt32();
            break;
          }
          case 16: {
            _ret__.Result = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Message with one optional int and a repeated int list under field 2.
  /// </summary>
  [global::System.Serializable]
  public class GCLevelGiftInfo : PacketDistributed {
    public const int openLimitFieldNumber = 1;
    private bool hasOpenLimit;
    private int openLimit_;
    public const int levelGiftIdFieldNumber = 2;
    /// <summary>
    /// Owned by this message and only exposed read-only. Its length is the element count; it has no
    /// has-flag, so an empty list is simply not written.
    /// </summary>
    private pbc::PopsicleList<int> levelGiftId_ = new pbc::PopsicleList<int>();
    private int memoizedSerializedSize = -1;
    
    public bool HasOpenLimit {
      get { return hasOpenLimit; }
    }
    public int OpenLimit {
      get { return openLimit_; }
      set { SetOpenLimit(value); }
    }
    public void SetOpenLimit(int value) {
      hasOpenLimit = true;
      openLimit_ = value;
    }
    
    /// <summary>
    /// Returns a read-only wrapper, so callers cannot add or replace elements through it.
    /// AddLevelGiftId is the only way to grow the list.
    /// </summary>
    public scg::IList<int> levelGiftIdList {
      get { return pbc::Lists.AsReadOnly(levelGiftId_); }
    }
    public int levelGiftIdCount {
      get { return levelGiftId_.Count; }
    }
    /// <summary>
    /// Elements keep insertion order, which is also the order they were read from the wire.
    /// </summary>
    public int GetLevelGiftId(int index) {
      return levelGiftId_[index];
    }
    /// <summary>
    /// Duplicates are kept. Like the setters, it leaves the cached size as it was.
    /// </summary>
    public void AddLevelGiftId(int value) {
      levelGiftId_.Add(value);
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasOpenLimit) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, OpenLimit);
      }
      {
        // Unpacked repeated encoding: each element is sized as a bare varint here, and its tag is
        // added below.
        int dataSize = 0;
        foreach (int element in levelGiftIdList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // The tag for field 2 as a varint is 16, which fits in one byte, hence 1 per element.
        // Example: {5, 300} gives data 1 + 2 = 3 plus 2 tags, 5 bytes. An empty list adds 0.
        size += 1 * levelGiftId_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasOpenLimit) {
        output.WriteInt32(1, OpenLimit);
      }
      // An empty list writes nothing, matching the zero size above.
      if (levelGiftId_.Count > 0) {
        foreach (int element in levelGiftIdList) {
          // Each element gets its own tag-16 entry, consistent with the one tag byte per element
          // counted in SerializedSize.
          output.WriteInt32(2, element);
        }
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCLevelGiftInfo _ret__ = (GCLevelGiftInfo) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _ret__.OpenLimit = input.ReadInt32();
            break;
          }
          // Each tag-16 occurrence appends, so merging into an instance that already holds items
          // accumulates them. The packed form of this field, tag 18, is not matched and falls to
          // the skip branch.
          case 16: {
            _ret__.AddLevelGiftId(input.ReadInt32());
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Message with two optional ints, field 1 and field 2.
  /// </summary>
  [global::System.Serializable]
  public class CGGetLevelPowerMsg : PacketDistributed {
    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
    public const int platformFieldNumber = 2;
    private bool hasPlatform;
    private int platform_;
    private int memoizedSerializedSize = -1;
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }
    
    public bool HasPlatform {
      get { return hasPlatform; }
    }
    public int Platform {
      get { return platform_; }
      set { SetPlatform(value); }
    }
    public void SetPlatform(int value) {
      hasPlatform = true;
      platform_ = value;
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasPlatform) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Platform);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasPlatform) {
        output.WriteInt32(2, Platform);
      }
    }
    
    /// <summary>
    /// Both fields are varints, so only tags 8 and 16 are recognized; anything else is skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGGetLevelPowerMsg _ret__ = (CGGetLevelPowerMsg) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _ret__.Id = input.ReadInt32();
            break;
          }
          case 16: {
            _ret__.Platform = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Message with two optional ints, field 1 and field 2, laid out the same way as
  /// GCGetLevelGiftResult.
  /// </summary>
  [global::System.Serializable]
  public class GCGetLevelPowerResult : PacketDistributed {
    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_;
    private int memoizedSerializedSize = -1;
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }
    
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
    
    /// <summary>
    /// Example: Id=3 and Result=-1 give 2 + 11 = 13 bytes, because the negative value takes a
    /// 10-byte varint.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCGetLevelPowerResult _ret__ = (GCGetLevelPowerResult) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _ret__.Id = input.ReadInt32();
            break;
          }
          case 16: {
            _ret__.Result = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Message with an int, a 64-bit field and another int, under field numbers 1, 2 and 3.
  /// </summary>
  [global::System.Serializable]
  public class GCLevelPowerInfo : PacketDistributed {
    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
    public const int limitTimeFieldNumber = 2;
    private bool hasLimitTime;
    private long limitTime_;
    public const int stateFieldNumber = 3;
    private bool hasState;
    private int state_;
    private int memoizedSerializedSize = -1;
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }
    
    public bool HasLimitTime {
      get { return hasLimitTime; }
    }
    public long LimitTime {
      get { return limitTime_; }
      set { SetLimitTime(value); }
    }
    public void SetLimitTime(long value) {
      hasLimitTime = true;
      limitTime_ = value;
    }
    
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
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasLimitTime) {
        // Example: LimitTime=1000 gives 1 tag byte plus a 2-byte varint, 3 bytes. Larger 64-bit
        // values grow up to 10 bytes.
        size += pb::CodedOutputStream.ComputeInt64Size(2, LimitTime);
      }
      if (HasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, State);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasLimitTime) {
        output.WriteInt64(2, LimitTime);
      }
      if (HasState) {
        output.WriteInt32(3, State);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCLevelPowerInfo _ret__ = (GCLevelPowerInfo) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _ret__.Id = input.ReadInt32();
            break;
          }
          case 16: {
            // Tag 16 is read as a 64-bit varint. A value sent on field 2 with another wire type is
            // skipped rather than read.
            _ret__.LimitTime = input.ReadInt64();
            break;
          }
          case 24: {
            _ret__.State = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Message with a single optional int. It encodes to zero bytes when the field is unset.
  /// </summary>
  [global::System.Serializable]
  public class GCPushTimeOutLevelPower : PacketDistributed {
    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
    private int memoizedSerializedSize = -1;
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
    }
    
    /// <summary>
    /// Returns _base itself, filled with whatever field-1 value appeared last in the input.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCPushTimeOutLevelPower _ret__ = (GCPushTimeOutLevelPower) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _ret__.Id = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Message with two optional ints, Type as field 1 and RewardId as field 2.
  /// </summary>
  [global::System.Serializable]
  public class CGGetLimitLevelRewardMsg : PacketDistributed {
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public const int rewardIdFieldNumber = 2;
    private bool hasRewardId;
    private int rewardId_;
    private int memoizedSerializedSize = -1;
    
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
    
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    public int RewardId {
      get { return rewardId_; }
      set { SetRewardId(value); }
    }
    public void SetRewardId(int value) {
      hasRewardId = true;
      rewardId_ = value;
    }
    
    /// <summary>
    /// Example: Type=1 and RewardId=12 give 2 + 2 = 4 bytes. Leaving Type unset drops it to 2.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (HasRewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RewardId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      if (HasRewardId) {
        output.WriteInt32(2, RewardId);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGGetLimitLevelRewardMsg _ret__ = (CGGetLimitLevelRewardMsg) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _ret__.Type = input.ReadInt32();
            break;
          }
          case 16: {
            _ret__.RewardId = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Message with a single optional Type int under field 1.
  /// </summary>
  [global::System.Serializable]
  public class CGLimitRewardMapMsg : PacketDistributed {
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    private int memoizedSerializedSize = -1;
    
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
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
    }
    
    /// <summary>
    /// Unrecognized tags are skipped, so extra fields in the input do not stop decoding.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGLimitRewardMapMsg _ret__ = (CGLimitRewardMapMsg) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _ret__.Type = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Message with three optional ints: RewardId as field 1, Result as field 2 and Type as field 3.
  /// The order on the wire follows these numbers, not the order of the properties.
  /// </summary>
  [global::System.Serializable]
  public class GCGetLimitLevelRewardResult : PacketDistributed {
    public const int rewardIdFieldNumber = 1;
    private bool hasRewardId;
    private int rewardId_;
    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_;
    public const int typeFieldNumber = 3;
    private bool hasType;
    private int type_;
    private int memoizedSerializedSize = -1;
    
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    public int RewardId {
      get { return rewardId_; }
      set { SetRewardId(value); }
    }
    public void SetRewardId(int value) {
      hasRewardId = true;
      rewardId_ = value;
    }
    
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
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasRewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RewardId);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Writes fields 1, 2 and 3 in that order, each only when its flag is raised.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasRewardId) {
        output.WriteInt32(1, RewardId);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
      if (HasType) {
        output.WriteInt32(3, Type);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCGetLimitLevelRewardResult _ret__ = (GCGetLimitLevelRewardResult) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _ret__.RewardId = input.ReadInt32();
            break;
          }
          case 16: {
            _ret__.Result = input.ReadInt32();
            break;
          }
          // 24 = (3<<3)|0, meaning field 3 (Type) as a varint.
          case 24: {
            _ret__.Type = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    public override bool IsInitialized() {
      return true;
    }
    
  }

  /// <summary>
  /// Message with an optional Type int and a repeated int list under field 2. Its encoding rules
  /// match GCLevelGiftInfo.
  /// </summary>
  [global::System.Serializable]
  public class GCLimitLevelPowerInfo : PacketDistributed {
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public const int rewardIdFieldNumber = 2;
    private pbc::PopsicleList<int> rewardId_ = new pbc::PopsicleList<int>();
    private int memoizedSerializedSize = -1;
    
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
    
    /// <summary>
    /// Read-only view of rewardId_. AddRewardId is the only way to add elements.
    /// </summary>
    public scg::IList<int> rewardIdList {
      get { return pbc::Lists.AsReadOnly(rewardId_); }
    }
    public int rewardIdCount {
      get { return rewardId_.Count; }
    }
    public int GetRewardId(int index) {
      return rewardId_[index];
    }
    public void AddRewardId(int value) {
      rewardId_.Add(value);
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      {
        int dataSize = 0;
        foreach (int element in rewardIdList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per element, because the tag for field 2 is 16. Example: {1, 2, 3} gives 3
        // data bytes plus 3 tag bytes, 6 bytes.
        size += 1 * rewardId_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      if (rewardId_.Count > 0) {
        foreach (int element in rewardIdList) {
          // Unpacked: every element is written with its own field-2 tag.
          output.WriteInt32(2, element);
        }
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCLimitLevelPowerInfo _ret__ = (GCLimitLevelPowerInfo) _base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _ret__.Type = input.ReadInt32();
            break;
          }
          case 16: {
            // Appends each occurrence in read order. Decoding into a non-empty instance extends
            // its existing list.
            _ret__.AddRewardId(input.ReadInt32());
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _ret__;
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    
  }
  #endregion
  
}
