/*
 * Carries two optional int32 fields, Result (field 1) and Number (field 2). Their setters mark
 * presence, and only present fields are counted by SerializedSize and written by WriteTo, field 1
 * first. MergeFrom maps tag 8 to Result and tag 16 to Number and skips any other tag until the
 * input ends.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class GCSellEquipAuto : PacketDistributed {
    private bool hasResult;
    public bool HasResult {
      get { return hasResult; }
    }
    private int result_;
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public const int resultFieldNumber = 1;
    /// <summary>
    /// Any Result, 0 included, is marked present and encoded.
    /// </summary>
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }
    
    private bool hasNumber;
    public bool HasNumber {
      get { return hasNumber; }
    }
    private int number_;
    public int Number {
      get { return number_; }
      set { SetNumber(value); }
    }
    public const int numberFieldNumber = 2;
    /// <summary>
    /// Any Number, 0 included, is marked present and encoded.
    /// </summary>
    public void SetNumber(int value) {
      hasNumber = true;
      number_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Computed once and cached, so set both fields before the first call. For example, Result 1 (2
    /// bytes) and Number 300 (1 tag + 2 varint = 3 bytes) give 5.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasNumber) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Number);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasNumber) {
        output.WriteInt32(2, Number);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCSellEquipAuto _this = (GCSellEquipAuto)(object)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Tag 8 is field 1, varint; duplicates overwrite.
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2, varint, stored in Number.
          case 16: {
            _this.Number = input.ReadInt32();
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
}
#endregion
