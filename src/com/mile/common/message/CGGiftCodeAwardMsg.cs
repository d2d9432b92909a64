/*
 * Wraps a single optional string, the gift code, as a protocol-buffer message with the usual
 * presence flag, cached size, writer and tag-driven reader.
 */
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGGiftCodeAwardMsg : PacketDistributed {
    public CGGiftCodeAwardMsg() {
    }
    #region Fields
    public const int giftCodeFieldNumber = 1;
    private bool hasGiftCode;
    /// <summary>
    /// Starts empty, but is sent only after a setter marks it present.
    /// </summary>
    private string giftCode_ = string.Empty;
    #endregion
    #region Properties
    public bool HasGiftCode {
      get { return hasGiftCode; }
    }
    public string GiftCode {
      get { return giftCode_; }
      set { SetGiftCode(value); }
    }
    public void SetGiftCode(string value) {
      hasGiftCode = true;
      giftCode_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasGiftCode) {
        // Tag byte, varint length, then UTF-8 bytes: "ABC" costs 1 + 1 + 3 = 5.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(1, GiftCode);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGiftCode) {
        output.WriteString(1, GiftCode);
      }
    }

    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CGGiftCodeAwardMsg _ret_msg = (CGGiftCodeAwardMsg)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          // End of input is reported as tag 0 and returns the message.
          case 0: {
            return _ret_msg;
          }
          default: 
          {
            input.SkipField(tag);
            break;
          }
          // 10 = field 1 << 3 | length-delimited type 2.
          case 10: {
            _ret_msg.GiftCode = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// A lone optional string needs no check.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
}
