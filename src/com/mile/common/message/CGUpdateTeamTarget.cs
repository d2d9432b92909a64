/*
 * Carries a team target update as a protocol buffers message with four optional int32 fields:
 * TargetID, MinLv, MaxLv and IsAutoMatch. Each field keeps a has-flag that its setter raises.
 * SerializedSize and WriteTo count or write a field only when its flag is set, and MergeFrom fills
 * a field only when its tag arrives. SerializedSize caches its total on the first call, so all
 * fields should be set before the size is first asked for, including through WriteTo.
 */
namespace com.mile.common.message {
  #region CGUpdateTeamTarget
  [global::System.Serializable]
  public class CGUpdateTeamTarget : PacketDistributed {
    #region TargetID
    /// <summary>
    /// Field number 1 on the wire; with the varint wire type it yields tag 8, the case MergeFrom
    /// matches for TargetID.
    /// </summary>
    public const int targetIDFieldNumber = 1;
    /// <summary>
    /// Raised only by SetTargetID, directly or through the TargetID setter, and never cleared here,
    /// so once set the field is always serialized.
    /// </summary>
    private bool hasTargetID;
    private int targetID_ = 0;
    public bool HasTargetID {
      get { return hasTargetID; }
    }
    public int TargetID {
      get { return targetID_; }
      set { SetTargetID(value); }
    }
    public void SetTargetID(int value) {
      hasTargetID = true;
      targetID_ = value;
    }
    #endregion
    #region MinLv
    public const int minLvFieldNumber = 2;
    private bool hasMinLv;
    private int minLv_ = 0;
    public bool HasMinLv {
      get { return hasMinLv; }
    }
    public int MinLv {
      get { return minLv_; }
      set { SetMinLv(value); }
    }
    public void SetMinLv(int value) {
      hasMinLv = true;
      minLv_ = value;
    }
    #endregion
    #region MaxLv
    public const int maxLvFieldNumber = 3;
    private bool hasMaxLv;
    private int maxLv_ = 0;
    public bool HasMaxLv {
      get { return hasMaxLv; }
    }
    public int MaxLv {
      get { return maxLv_; }
      set { SetMaxLv(value); }
    }
    public void SetMaxLv(int value) {
      hasMaxLv = true;
      maxLv_ = value;
    }
    #endregion
    #region IsAutoMatch
    public const int isAutoMatchFieldNumber = 4;
    private bool hasIsAutoMatch;
    private int isAutoMatch_ = 0;
    public bool HasIsAutoMatch {
      get { return hasIsAutoMatch; }
    }
    public int IsAutoMatch {
      get { return isAutoMatch_; }
      set { SetIsAutoMatch(value); }
    }
    public void SetIsAutoMatch(int value) {
      hasIsAutoMatch = true;
      isAutoMatch_ = value;
    }
    #endregion
    /// <summary>
    /// -1 marks the size as not yet computed; any other value is returned as is by SerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public CGUpdateTeamTarget() {
    }

    /// <summary>
    /// Sums tag plus varint bytes for each present field: TargetID 5 costs 1 + 1 = 2 bytes, MinLv
    /// 300 costs 1 + 2 = 3, and a negative int32 takes 10 varint bytes plus its tag.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasTargetID) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, TargetID);
      }
      if (HasMinLv) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, MinLv);
      }
      if (HasMaxLv) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, MaxLv);
      }
      if (HasIsAutoMatch) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, IsAutoMatch);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Writes present fields in ascending field-number order, the same fields SerializedSize
    /// counts.
    /// </summary>
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTargetID) {
        output.WriteInt32(1, TargetID);
      }
      if (HasMinLv) {
        output.WriteInt32(2, MinLv);
      }
      if (HasMaxLv) {
        output.WriteInt32(3, MaxLv);
      }
      if (HasIsAutoMatch) {
        output.WriteInt32(4, IsAutoMatch);
      }
    }
    
    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input; unknown tags are skipped, and a repeated
    /// tag overwrites the earlier value. Fields absent from the input keep whatever _this already
    /// held. _base must be a CGUpdateTeamTarget or the cast throws InvalidCastException.
    /// </summary>
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CGUpdateTeamTarget _this = (CGUpdateTeamTarget) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.TargetID = input.ReadInt32();
            break;
          }
          case 16: {
            _this.MinLv = input.ReadInt32();
            break;
          }
          case 24: {
            _this.MaxLv = input.ReadInt32();
            break;
          }
          case 32: {
            _this.IsAutoMatch = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// No field is required, so any instance counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion
}
