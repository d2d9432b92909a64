/*
 * Carries one optional UTF-8 string field. SetContent raises its presence flag; the field is sized
 * and written as length-delimited field 1 only when flagged, and MergeFrom reads it from tag 10
 * until the stream ends.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class GGSendHornMsg : PacketDistributed {

    public const int contentFieldNumber = 1;
    private bool hasContent;
    /// <summary>
    /// Starts empty with the flag down, so an untouched message encodes to zero bytes.
    /// </summary>
    private string content_ = string.Empty;
    private int memoizedSerializedSize = -1;
    public GGSendHornMsg() {
    }
    public bool HasContent {
      get { return hasContent; }
    }
    public string Content {
      get { return content_; }
      set { SetContent(value); }
    }
    public void SetContent(string value) {
      hasContent = true;
      content_ = value;
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasContent) {
        // Costs a tag byte, a length varint and the UTF-8 bytes: "hello" gives 1 + 1 + 5 = 7.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(1, Content);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasContent) {
        output.WriteString(1, Content);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GGSendHornMsg _this = (GGSendHornMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Tag 10 is field 1 with length-delimited wire type (1 times 8 plus 2).
          case 10: {
            _this.Content = input.ReadString();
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
