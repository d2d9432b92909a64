/*
 * Carries a rename result code and a pet name as an optional-field protobuf message, and sizes,
 * writes and reads only the fields that were set.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCRenameResult : PacketDistributed {
    public GCRenameResult() {
    }
    
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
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

    public const int petNameFieldNumber = 2;
    private bool hasPetName;
    /// <summary>
    /// Starts as empty rather than null. Only a raised HasPetName causes it to be written, even
    /// when the set value is empty.
    /// </summary>
    private string petName_ = "";
    public bool HasPetName {
      get { return hasPetName; }
    }
    public string PetName {
      get { return petName_; }
      set { SetPetName(value); }
    }
    public void SetPetName(string value) {
      hasPetName = true;
      petName_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasPetName) {
        // A string costs its tag, a varint length and its UTF-8 bytes, so "abc" at field 2 adds 1
        // + 1 + 3 = 5.
        size += pb::CodedOutputStream.ComputeStringSize(2, PetName);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasPetName) {
        output.WriteString(2, PetName);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // Merges into the passed instance, which must be a GCRenameResult for the cast to succeed.
      global::com.mile.common.message.GCRenameResult result = (global::com.mile.common.message.GCRenameResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            
            return result;
          }
          case 8: {
            result.Result = input.ReadInt32();
            break;
          }
          // 18 is field 2 with wire type 2, the length-delimited form used for strings. A later
          // occurrence replaces the earlier name.
          case 18: {
            result.PetName = input.ReadString();
            break;
          }
          default: {
            // Unknown tags are consumed and discarded, so reading continues at the next field.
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
