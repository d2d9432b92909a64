/*
 * Wire message of four optional int32 fields, Grid, Cycles, Sid and Point, numbered 1 to 4.
 * SerializedSize sums and caches the bytes of the fields whose has-flags are set, and WriteTo
 * emits those same fields in number order. MergeFrom decodes tags 8, 16, 24 and 32 ((n << 3) | 0
 * for n = 1..4) back into the instance given as _base.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using com.mile.common;
using com.mile.common.message;
namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class RollInfo : PacketDistributed {
    #region Static variables
    #endregion
    #region Constructors
    public RollInfo() { }
    #endregion
    #region Properties
    public bool HasGrid {
      get { return hasGrid; }
    }
    public int Grid {
      get { return grid_; }
      set { SetGrid(value); }
    }
    /// <summary>
    /// Setting any value, including 0, raises the has-flag. All four setters share this shape.
    /// </summary>
    public void SetGrid(int value) {
        hasGrid = true;
        grid_ = value;
    }
    public const int gridFieldNumber = 1;
    private bool hasGrid;
    private int grid_;
    public bool HasCycles {
      get { return hasCycles; }
    }
    public int Cycles {
      get { return cycles_; }
      set { SetCycles(value); }
    }
    public void SetCycles(int value) {
        hasCycles = true;
        cycles_ = value;
    }
    public const int cyclesFieldNumber = 2;
    private bool hasCycles;
    private int cycles_;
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
    public const int sidFieldNumber = 3;
    private bool hasSid;
    private int sid_;
    public bool HasPoint {
      get { return hasPoint; }
    }
    public int Point {
      get { return point_; }
      set { SetPoint(value); }
    }
    public void SetPoint(int value) {
        hasPoint = true;
        point_ = value;
    }
    public const int pointFieldNumber = 4;
    private bool hasPoint;
    private int point_;
    #endregion

    #region Methods
    /// <summary>
    /// -1 means the size has not been computed yet. Once stored, the value is returned as is on
    /// later calls.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each set field costs one tag byte plus its varint. Grid 3 and Cycles 200 give (1 + 1) + (1 +
    /// 2) = 5 bytes, and a negative Point adds 11. With no field set, the size is 0 and WriteTo
    /// writes nothing.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasGrid) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Grid);
      }
      if (HasCycles) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Cycles);
      }
      if (HasSid) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Sid);
      }
      if (HasPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Point);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGrid) {
        output.WriteInt32(1, Grid);
      }
      if (HasCycles) {
        output.WriteInt32(2, Cycles);
      }
      if (HasSid) {
        output.WriteInt32(3, Sid);
      }
      if (HasPoint) {
        output.WriteInt32(4, Point);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a RollInfo, or the cast throws. Fields missing from the input keep the
      // values it already had.
      RollInfo _this = (RollInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Tags this class does not define are skipped, so extra fields in the input do not stop
          // decoding.
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.Grid = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Cycles = input.ReadInt32();
            break;
          }
          case 24: {
            _this.Sid = input.ReadInt32();
            break;
          }
          case 32: {
            _this.Point = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// All four fields are optional, so this always returns true.
    /// </summary>
    public override bool IsInitialized(){
      return true;
    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
