/*
 * Pairs an optional integer Result, as field 1, with a nested WarGroupData message as field 2.
 * Result is encoded only when HasResult is set. The nested group is counted and written on every
 * call, using whatever warGroup_ holds, which starts as a new WarGroupData. Sizing and writing
 * both ask the nested message for its own size, and MergeFrom decodes a fresh WarGroupData for
 * each occurrence of field 2.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class GCCreatWarGroupResult : PacketDistributed
    {
        #region Fields
        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;
        public const int warGroupFieldNumber = 2;
        private bool hasWarGroup;
        /// <summary>
        /// Starts as a new WarGroupData rather than null, while HasWarGroup stays false.
        /// </summary>
        private WarGroupData warGroup_ = new WarGroupData();
        private int memoizedSerializedSize = -1;
        public GCCreatWarGroupResult() { }
        public bool HasResult
        {
            get
            {
                return hasResult;
            }
        }
        public int Result
        {
            get
            {
                return result_;
            }
            set
            {
                SetResult(value);
            }
        }
        public void SetResult(int value)
        {
            hasResult = true;
            result_ = value;
        }

        public bool HasWarGroup
        {
            get
            {
                return hasWarGroup;
            }
        }
        public WarGroupData WarGroup
        {
            get
            {
                return warGroup_;
            }
            set
            {
                SetWarGroup(value);
            }
        }
        /// <summary>
        /// Replaces the nested object reference outright and marks it present.
        /// </summary>
        public void SetWarGroup(WarGroupData value)
        {
            hasWarGroup = true;
            warGroup_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasResult) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
            }
            // The nested body size is needed twice: as the length prefix and as the byte count.
            int subSize = WarGroup.SerializedSize();
            // Field 2 costs its tag (1 byte, since tag 18 is below 128), a varint of the body
            // length, and the body. A 5-byte group gives 1 + 1 + 5 = 7; a 200-byte group gives 1 +
            // 2 + 200 = 203.
            size +=
                Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2)
                + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size(
                      (uint)subSize) + subSize;
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasResult) {
                output.WriteInt32(1, Result);
            }
            // The tag, length prefix and body must be written in this order for readers to find
            // the embedded message's bounds.
            output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)WarGroup.SerializedSize());
            WarGroup.WriteTo(output);
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            GCCreatWarGroupResult _base2 = (GCCreatWarGroupResult)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                    case 8:
                        _base2.Result = input.ReadInt32();
                        break;
                    // Tag 18 is field 2, length-delimited. A new WarGroupData is filled from the
                    // bounded input and then assigned, so a repeated field 2 replaces the earlier
                    // group instead of merging into it.
                    case 18:
                        WarGroupData subBuilder = new WarGroupData();
                        input.ReadMessage(subBuilder);
                        _base2.WarGroup = subBuilder;
                        break;
                }
            }
        }
        public override bool IsInitialized()
        {
            // Returns false only when a group has been set and that group reports itself
            // incomplete; otherwise it returns true.
            if (HasWarGroup && !WarGroup.IsInitialized()) return false;
            return true;
        }
    }
}
