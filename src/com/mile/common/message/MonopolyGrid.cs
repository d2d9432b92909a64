/*
 * Holds nine optional fields, three int32 (ActivityType, Type, Grid) and six strings, and converts
 * them to and from the Protocol Buffers wire format. Each value sits beside a has-flag raised by
 * its setter. SerializedSize counts only flagged fields, and WriteTo writes only flagged fields,
 * in field-number order 1 to 9. MergeFrom reads tags from a CodedInputStream and assigns through
 * the same setters until it meets tag 0. SerializedSize caches its total on the first call and
 * WriteTo calls it first, so fields should be set before either is used.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

#pragma warning disable CS0164
namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class MonopolyGrid : PacketDistributed {
    
    #region Test fields
    /// <summary>
    /// The field-number constants are not read by the methods below. SerializedSize and WriteTo
    /// repeat them as literals, and MergeFrom folds them into literal tags, so a renumbering must
    /// be made in all three.
    /// </summary>
    public const int activityTypeFieldNumber = 1;
    /// <summary>
    /// A field is counted and written whenever its flag is set, even if its value is 0 or empty.
    /// Nothing in the class clears the flag.
    /// </summary>
    private bool hasActivityType;
    private int activityType_;
    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public const int gridFieldNumber = 3;
    private bool hasGrid;
    private int grid_;
    public const int paramFieldNumber = 4;
    private bool hasParam;
    /// <summary>
    /// Strings start as string.Empty, so an unset Param reads as empty; HasParam is what
    /// distinguishes unset from set-to-empty.
    /// </summary>
    private string param_ = string.Empty;
    public const int describeFieldNumber = 5;
    private bool hasDescribe;
    private string describe_ = string.Empty;
    public const int msgFieldNumber = 6;
    private bool hasMsg;
    private string msg_ = string.Empty;
    public const int iconFieldNumber = 7;
    private bool hasIcon;
    private string icon_ = string.Empty;
    public const int coordinateFieldNumber = 8;
    private bool hasCoordinate;
    private string coordinate_ = string.Empty;
    public const int tipsInfoFieldNumber = 9;
    private bool hasTipsInfo;
    private string tipsInfo_ = string.Empty;

    #endregion
    
    #region Constructors
    public MonopolyGrid() {}
    #endregion
    
    #region Properties
    /// <summary>
    /// HasX reports the flag, X reads the value, and assigning X calls SetX, which raises the flag.
    /// MergeFrom relies on this to mark each parsed field.
    /// </summary>
    public bool HasActivityType {
      get { return hasActivityType; }
    }
    public int ActivityType {
      get { return activityType_; }
      set { SetActivityType(value); }
    }
    public void SetActivityType(int value) {
      hasActivityType = true;
      activityType_ = value;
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
      public bool HasParam {
        get { return hasParam; }
      }
      public string Param {
        get { return param_; }
        set { SetParam(value); }
      }
      public void SetParam(string value) {
        hasParam = true;
        param_ = value;
      }
      public bool HasDescribe {
        get { return hasDescribe; }
      }
      public string Describe {
        get { return describe_; }
        set { SetDescribe(value); }
      }
      public void SetDescribe(string value) {
        hasDescribe = true;
        describe_ = value;
      }
      public bool HasMsg {
        get { return hasMsg; }
      }
      public string Msg {
        get { return msg_; }
        set { SetMsg(value); }
      }
      public void SetMsg(string value) {
        hasMsg = true;
        msg_ = value;
      }
      public bool HasIcon {
        get { return hasIcon; }
      }
      public string Icon {
        get { return icon_; }
        set { SetIcon(value); }
      }
      public void SetIcon(string value) {
        hasIcon = true;
        icon_ = value;
      }
      public bool HasCoordinate {
        get { return hasCoordinate; }
      }
      public string Coordinate {
        get { return coordinate_; }
        set { SetCoordinate(value); }
      }
      public void SetCoordinate(string value) {
        hasCoordinate = true;
        coordinate_ = value;
      }
      public bool HasTipsInfo {
        get { return hasTipsInfo; }
      }
      public string TipsInfo {
        get { return tipsInfo_; }
        set { SetTipsInfo(value); }
      }
      public void SetTipsInfo(string value) {
        hasTipsInfo = true;
        tipsInfo_ = value;
      }

      #endregion

      #region Methods

      /// <summary>
      /// -1 means not yet computed. After the first call the stored total is returned as is, even
      /// if setters run later.
      /// </summary>
      private int memoizedSerializedSize = -1;
      public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasActivityType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, ActivityType);
        }
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
        }
        if (HasGrid) {
          // Grid = 12 costs 2 bytes: key 24 and the one-byte varint 12. Grid = 200 costs 3.
          size += pb::CodedOutputStream.ComputeInt32Size(3, Grid);
        }
        if (HasParam) {
          // Strings start at field 4. Param = "ab" costs key 34, length 2 and 2 bytes of data, so
          // 4 bytes.
          size += pb::CodedOutputStream.ComputeStringSize(4, Param);
        }
        if (HasDescribe) {
          size += pb::CodedOutputStream.ComputeStringSize(5, Describe);
        }
        if (HasMsg) {
          size += pb::CodedOutputStream.ComputeStringSize(6, Msg);
        }
        if (HasIcon) {
          size += pb::CodedOutputStream.ComputeStringSize(7, Icon);
        }
        if (HasCoordinate) {
          size += pb::CodedOutputStream.ComputeStringSize(8, Coordinate);
        }
        if (HasTipsInfo) {
          size += pb::CodedOutputStream.ComputeStringSize(9, TipsInfo);
        }
        memoizedSerializedSize = size;
        return size;
      }
      public override void WriteTo(pb::CodedOutputStream output) {
        // Fills the size cache before writing; the value itself is not used.
        int _ = SerializedSize();
        if (HasActivityType) {
          output.WriteInt32(1, ActivityType);
        }
        if (HasType) {
          output.WriteInt32(2, Type);
        }
        if (HasGrid) {
          output.WriteInt32(3, Grid);
        }
        if (HasParam) {
          output.WriteString(4, Param);
        }
        if (HasDescribe) {
          output.WriteString(5, Describe);
        }
        if (HasMsg) {
          output.WriteString(6, Msg);
        }
        if (HasIcon) {
          output.WriteString(7, Icon);
        }
        if (HasCoordinate) {
          output.WriteString(8, Coordinate);
        }
        if (HasTipsInfo) {
          output.WriteString(9, TipsInfo);
        }
      }
      
      /// <summary>
      /// Fills _base, which must be a MonopolyGrid or the cast throws, and returns it. Fields
      /// missing from the input keep their earlier values, and a repeated field keeps its last
      /// value.
      /// </summary>
      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        MonopolyGrid _result = (MonopolyGrid) _base;
        while (true) {
          // Tags encode (field << 3) | wire type. A result of 0 means the input has ended.
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return _result;
            }
            // Unknown tags and known fields with an unexpected wire type are skipped, not
            // rejected.
            default: {
              input.SkipField(tag);
              break;
            }
            case 8:
            {
              _result.ActivityType = input.ReadInt32();
              break;
            }
            case 16:
            {
              _result.Type = input.ReadInt32();
              break;
            }
            // 24 = (3 << 3) | 0: Grid as a varint.
            case 24:
            {
              _result.Grid = input.ReadInt32();
              break;
            }
            // 34 = (4 << 3) | 2: Param as a length-delimited string, the first string field.
            case 34:
            {
              _result.Param = input.ReadString();
              break;
            }
            case 42:
            {
              _result.Describe = input.ReadString();
              break;
            }
            case 50:
            {
              _result.Msg = input.ReadString();
              break;
            }
            case 58:
            {
              _result.Icon = input.ReadString();
              break;
            }
            case 66:
            {
              _result.Coordinate = input.ReadString();
              break;
            }
            // 74 = (9 << 3) | 2: TipsInfo, the highest field accepted here.
            case 74:
            {
              _result.TipsInfo = input.ReadString();
              break;
            }
          }
        }
      }
      
      #endregion
      
      #region Parsing Methods
      /// <summary>
      /// No field is required, so this returns true for any instance.
      /// </summary>
      public override bool IsInitialized() {
        return true;
      }
      #endregion
      
  }
  #endregion
}
#endregion
#pragma warning restore 1591, 0612
#pragma warning restore CS0164
