/*
 * Carries an answer id and an answer text and converts them to and from protobuf wire bytes.
 * Setters flag each field as present. SerializedSize and WriteTo cover only flagged fields, in
 * field order. MergeFrom fills an existing instance from a stream until the end-of-input tag, and
 * the computed size is cached.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GSWarGroupAnswerMsg : PacketDistributed {
  #region Builders
    public GSWarGroupAnswerMsg() {
    }

    public const int answerIdFieldNumber = 1;
    private bool hasAnswerId;
    private int answerId_;
    public bool HasAnswerId {
      get { return hasAnswerId; }
    }
    public int AnswerId {
      get { return answerId_; }
      set { SetAnswerId(value); }
    }
    public void SetAnswerId(int value) {
      hasAnswerId = true;
      answerId_ = value;
    }

    public const int answerContentFieldNumber = 2;
    private bool hasAnswerContent;
    /// <summary>
    /// Empty until set; HasAnswerContent, not the text, says whether the field is sent.
    /// </summary>
    private string answerContent_ = string.Empty;
    public bool HasAnswerContent {
      get { return hasAnswerContent; }
    }
    public string AnswerContent {
      get { return answerContent_; }
      set { SetAnswerContent(value); }
    }
    public void SetAnswerContent(string value) {
      hasAnswerContent = true;
      answerContent_ = value;
    }

    /// <summary>
    /// -1 marks the cache as not yet filled.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      size = 0;
      // Example: AnswerId 2 and AnswerContent "yes" give (1 + 1) + (1 + 1 + 3) = 7 bytes.
      if (HasAnswerId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, AnswerId);
      }
      if (HasAnswerContent) {
        size += pb::CodedOutputStream.ComputeStringSize(2, AnswerContent);
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasAnswerId) {
        output.WriteInt32(1, AnswerId);
      }
      if (HasAnswerContent) {
        output.WriteString(2, AnswerContent);
      }
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a GSWarGroupAnswerMsg or the cast throws; it is updated in place and
      // returned.
      GSWarGroupAnswerMsg self = (GSWarGroupAnswerMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return self;
          }
          case 8: {
            self.AnswerId = input.ReadInt32();
            break;
          }
          // 18 = field 2 << 3 | 2, length-delimited; a repeated field 2 overwrites the earlier
          // text.
          case 18: {
            self.AnswerContent = input.ReadString();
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
    #endregion
  }
}

#endregion
