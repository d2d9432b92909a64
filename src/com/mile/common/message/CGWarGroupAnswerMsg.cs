/*
 * Wraps one optional text field, AnswerContent, as protobuf field 1. SetAnswerContent stores the
 * text and marks it present. SerializedSize and WriteTo include it only when it is marked, and
 * MergeFrom fills a supplied instance until the input ends.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class CGWarGroupAnswerMsg : PacketDistributed
    {
        #region Fields
        public const int answerContentFieldNumber = 1;
        private bool hasAnswerContent;
        /// <summary>
        /// Initialized to "" so reads before any set return an empty string, while HasAnswerContent
        /// stays false.
        /// </summary>
        private string answerContent_ = string.Empty;
        private int memoizedSerializedSize = -1;
        public CGWarGroupAnswerMsg() { }
        public bool HasAnswerContent
        {
            get
            {
                return hasAnswerContent;
            }
        }
        public string AnswerContent
        {
            get
            {
                return answerContent_;
            }
            set
            {
                SetAnswerContent(value);
            }
        }
        /// <summary>
        /// Every assignment, including an empty string, marks the field present.
        /// </summary>
        public void SetAnswerContent(string value)
        {
            hasAnswerContent = true;
            answerContent_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasAnswerContent) {
                // Length-delimited: tag byte, length varint, then UTF-8 bytes, so a 10-byte answer
                // costs 1 + 1 + 10 = 12 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(1, AnswerContent);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasAnswerContent) {
                output.WriteString(1, AnswerContent);
            }
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            CGWarGroupAnswerMsg _base2 = (CGWarGroupAnswerMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        // Fields with tags other than 10 are skipped so they do not block
                        // decoding.
                        input.SkipField(tag);
                        break;
                    }
                    // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2).
                    case 10:
                        _base2.AnswerContent = input.ReadString();
                        break;
                }
            }
        }
        public override bool IsInitialized()
        {
            return true;
        }
    }
}
