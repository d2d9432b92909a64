/*
 * Carries one optional string, Content, as protobuf field 1. SetContent records it and marks it
 * present. Size calculation and writing include the field only when it is present, and MergeFrom
 * decodes into an existing instance until the input ends.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class CGWarGroupSignMsg : PacketDistributed
    {
        #region Fields
        public const int contentFieldNumber = 1;
        private bool hasContent;
        /// <summary>
        /// Empty by default, so Content reads as "" while HasContent is false.
        /// </summary>
        private string content_ = string.Empty;
        private int memoizedSerializedSize = -1;
        public CGWarGroupSignMsg() { }
        public bool HasContent
        {
            get
            {
                return hasContent;
            }
        }
        public string Content
        {
            get
            {
                return content_;
            }
            set
            {
                SetContent(value);
            }
        }
        /// <summary>
        /// Setting any string, even an empty one, marks the field for output.
        /// </summary>
        public void SetContent(string value)
        {
            hasContent = true;
            content_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasContent) {
                // A tag byte, a length varint and the UTF-8 bytes, so a 200-byte text needs a
                // two-byte length: 1 + 2 + 200 = 203.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(1, Content);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasContent) {
                output.WriteString(1, Content);
            }
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            CGWarGroupSignMsg _base2 = (CGWarGroupSignMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        // Any unrecognized field is skipped, so decoding continues past it.
                        input.SkipField(tag);
                        break;
                    }
                    // Tag 10 is field 1 as length-delimited data; a second occurrence replaces the
                    // first.
                    case 10:
                        _base2.Content = input.ReadString();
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
