/*
 * Carries a single optional string, Name, as protobuf field 1. SetName marks it present.
 * SerializedSize and WriteTo include the field only when it is marked, and MergeFrom fills a given
 * instance from an input stream.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class CGModifyNameMsg : PacketDistributed
    {
        #region Fields
        public const int nameFieldNumber = 1;
        private bool hasName;
        /// <summary>
        /// Defaults to "" so Name never reads as null before a set, though HasName stays false.
        /// </summary>
        private string name_ = string.Empty;
        private int memoizedSerializedSize = -1;
        public CGModifyNameMsg() { }
        public bool HasName
        {
            get
            {
                return hasName;
            }
        }
        public string Name
        {
            get
            {
                return name_;
            }
            set
            {
                SetName(value);
            }
        }
        /// <summary>
        /// Any assigned string, empty ones included, marks the field present.
        /// </summary>
        public void SetName(string value)
        {
            hasName = true;
            name_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasName) {
                // A tag byte, a length varint, then the UTF-8 bytes, so a 4-character ASCII name
                // takes 1 + 1 + 4 = 6 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(1, Name);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasName) {
                output.WriteString(1, Name);
            }
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            CGModifyNameMsg _base2 = (CGModifyNameMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        // Unknown fields are skipped so the Name field can still be found after
                        // them.
                        input.SkipField(tag);
                        break;
                    }
                    // Tag 10 is field 1, length-delimited (1 << 3 | 2); a later occurrence
                    // replaces the earlier name.
                    case 10:
                        _base2.Name = input.ReadString();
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
