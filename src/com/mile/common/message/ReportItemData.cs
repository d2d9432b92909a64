/*
 * Defines ReportItemData, a PacketDistributed message with eight optional fields and one repeated
 * list of nested CharacterAttr messages, encoded in the protocol buffers wire format.
 * SerializedSize adds up the present scalar fields and every framed list element, then caches the
 * total. WriteTo emits fields 1 to 8 in order, followed by each list element with a length prefix.
 * MergeFrom loops over tags until the input ends: it overwrites scalar fields, appends list
 * elements and skips unknown tags. IsInitialized depends only on the list elements.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  
  #region Messages
  
  /// <summary>
  ///消息给中心服务器上报ReportItem
  /// </summary>
  [global::System.Serializable]
  public class ReportItemData: PacketDistributed {
    
    #region Static variables
    #endregion
    #region Constructors
    public ReportItemData() {}
    #endregion
    #region Properties
    
    /// <summary>
    /// Fields 1 to 8 are optional scalars or a string, each with a presence flag raised by its
    /// setter. Field 9 is a repeated nested message and has no flag.
    /// </summary>
    public const int gridFieldNumber = 1;
    private bool hasGrid;
    private int grid_;
    public bool HasGrid {
      get { return hasGrid; }
    }
    public int Grid {
      get { return grid_; }
      set { SetGrid(value); }
    }
    public void SetGrid(int value) {
      hasGrid = true;
      grid_ = value;
    }

    public const int bidFieldNumber = 2;
    private bool hasBid;
    private int bid_;
    public bool HasBid {
      get { return hasBid; }
    }
    public int Bid {
      get { return bid_; }
      set { SetBid(value); }
    }
    public void SetBid(int value) {
      hasBid = true;
      bid_ = value;
    }

    public const int sidFieldNumber = 3;
    private bool hasSid;
    private int sid_;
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

    public const int pidFieldNumber = 4;
    private bool hasPid;
    /// <summary>
    /// Like Time, this is a 64-bit field, so a negative value takes the full 10-byte varint on the
    /// wire.
    /// </summary>
    private long pid_;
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

    public const int timeFieldNumber = 5;
    private bool hasTime;
    private long time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
      set { SetTime(value); }
    }
    public void SetTime(long value) {
      hasTime = true;
      time_ = value;
    }

    public const int skillIDFieldNumber = 6;
    private bool hasSkillID;
    private int skillID_;
    public bool HasSkillID {
      get { return hasSkillID; }
    }
    public int SkillID {
      get { return skillID_; }
      set { SetSkillID(value); }
    }
    public void SetSkillID(int value) {
      hasSkillID = true;
      skillID_ = value;
    }

    public const int makerNameFieldNumber = 7;
    private bool hasMakerName;
    /// <summary>
    /// Empty by default. It is written only after SetMakerName runs or tag 58 is read.
    /// </summary>
    private string makerName_ = string.Empty;
    public bool HasMakerName {
      get { return hasMakerName; }
    }
    public string MakerName {
      get { return makerName_; }
      set { SetMakerName(value); }
    }
    public void SetMakerName(string value) {
      hasMakerName = true;
      makerName_ = value;
    }

    public const int makeTypeFieldNumber = 8;
    private bool hasMakeType;
    private int makeType_;
    public bool HasMakeType {
      get { return hasMakeType; }
    }
    public int MakeType {
      get { return makeType_; }
      set { SetMakeType(value); }
    }
    public void SetMakeType(int value) {
      hasMakeType = true;
      makeType_ = value;
    }

    public const int charAttrFieldNumber = 9;
    /// <summary>
    /// An append-only list of nested messages. Its order is the order in which the elements are
    /// written and read back.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.CharacterAttr> charAttr_ = new pbc::PopsicleList<global::com.mile.common.message.CharacterAttr>();
    public scg::IList<global::com.mile.common.message.CharacterAttr> charAttrList {
      get { return pbc::Lists.AsReadOnly(charAttr_); }
    }
    public int charAttrCount {
      get { return charAttr_.Count; }
    }
    public global::com.mile.common.message.CharacterAttr GetCharAttr(int index) {
      return charAttr_[index];
    }
    public void AddCharAttr(global::com.mile.common.message.CharacterAttr value) {
      charAttr_.Add(value);
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// Caches the computed size, with -1 meaning not yet computed. After the first call, the stored
    /// total is returned without re-examining the fields or the list.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Example: Grid = 3, Pid = 1000 and MakerName = "ab" set, with nothing else, give 2 + 3 + 4
      // = 9 bytes.
      if (HasGrid) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Grid);
      }
      if (HasBid) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Bid);
      }
      if (HasSid) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Sid);
      }
      if (HasPid) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, Pid);
      }
      if (HasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, Time);
      }
      if (HasSkillID) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, SkillID);
      }
      if (HasMakerName) {
        size += pb::CodedOutputStream.ComputeStringSize(7, MakerName);
      }
      if (HasMakeType) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, MakeType);
      }
      // Each element is framed as a nested message: one tag byte for field 9, a varint length,
      // then its bytes. Example: two elements of 3 and 200 bytes add (1 + 1 + 3) + (1 + 2 + 200) =
      // 208.
      foreach (global::com.mile.common.message.CharacterAttr element in charAttrList) {
        int msgSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(9) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGrid) {
        output.WriteInt32(1, Grid);
      }
      if (HasBid) {
        output.WriteInt32(2, Bid);
      }
      if (HasSid) {
        output.WriteInt32(3, Sid);
      }
      if (HasPid) {
        output.WriteInt64(4, Pid);
      }
      if (HasTime) {
        output.WriteInt64(5, Time);
      }
      if (HasSkillID) {
        output.WriteInt32(6, SkillID);
      }
      if (HasMakerName) {
        output.WriteString(7, MakerName);
      }
      if (HasMakeType) {
        output.WriteInt32(8, MakeType);
      }
      // Elements follow the scalar fields in list order. Each is prefixed with the same length
      // that SerializedSize counted for it.
      foreach (global::com.mile.common.message.CharacterAttr element in charAttrList) {
        output.WriteTag(9, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      ReportItemData _this = (ReportItemData) _base;
      while (true) {
        // Tags are field number × 8 + wire type. Tags 8 to 64 are fields 1 to 8 as varints, except
        // 58, which is the length-delimited string of field 7. Tag 74 is field 9 as a
        // length-delimited message.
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
            _this.Grid = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Bid = input.ReadInt32();
            break;
          }
          case 24: {
            _this.Sid = input.ReadInt32();
            break;
          }
          case 32: {
            _this.Pid = input.ReadInt64();
            break;
          }
          case 40: {
            _this.Time = input.ReadInt64();
            break;
          }
          case 48: {
            _this.SkillID = input.ReadInt32();
            break;
          }
          case 58: {
            _this.MakerName = input.ReadString();
            break;
          }
          case 64: {
            _this.MakeType = input.ReadInt32();
            break;
          }
          case 74: {
            // A new CharacterAttr is read for each occurrence and appended, so elements already on
            // the target are kept.
            global::com.mile.common.message.CharacterAttr input_ = new global::com.mile.common.message.CharacterAttr();
            input.ReadMessage(input_);
            _this.AddCharAttr(input_);
            break;
          }
      }
      }
    }
    
    /// <summary>
    /// Fails as soon as any element reports itself uninitialized. An empty list passes.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::com.mile.common.message.CharacterAttr element in charAttrList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion
    
  }
  #endregion

}

#endregion Designer generated code
