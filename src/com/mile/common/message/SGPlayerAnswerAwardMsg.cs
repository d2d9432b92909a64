/*
 * Holds an answer id and an int IsFirst value and converts them to and from protobuf wire bytes.
 * Each setter flags its field. SerializedSize and WriteTo include only flagged fields, in field
 * order. MergeFrom fills an existing instance from a stream until the end-of-input tag, and the
 * size is cached after its first calculation.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class SGPlayerAnswerAwardMsg : PacketDistributed {
  #region Builders
    public SGPlayerAnswerAwardMsg() {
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

    public const int isFirstFieldNumber = 2;
    private bool hasIsFirst;
    /// <summary>
    /// Sent as an int32, not a bool, so any int32 value is kept as read.
    /// </summary>
    private int isFirst_;
    public bool HasIsFirst {
      get { return hasIsFirst; }
    }
    public int IsFirst {
      get { return isFirst_; }
      set { SetIsFirst(value); }
    }
    public void SetIsFirst(int value) {
      hasIsFirst = true;
      isFirst_ = value;
    }

    /// <summary>
    /// -1 means the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      size = 0;
      // Example: AnswerId 5 and IsFirst 1 give (1 + 1) + (1 + 1) = 4 bytes.
      if (HasAnswerId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, AnswerId);
      }
      if (HasIsFirst) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, IsFirst);
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasAnswerId) {
        output.WriteInt32(1, AnswerId);
      }
      if (HasIsFirst) {
        output.WriteInt32(2, IsFirst);
      }
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      SGPlayerAnswerAwardMsg self = (SGPlayerAnswerAwardMsg) _base;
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
          // 16 = field 2 << 3 with varint type; other tags are skipped.
          case 16: {
            self.IsFirst = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Both fields are optional, so this is always true.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }
}

#endregion
