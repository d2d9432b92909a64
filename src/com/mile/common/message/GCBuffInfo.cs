/*
 * Carries a list of BuffInfo entries together with an optional operate code and guid as a
 * protocol-buffer message. Each BuffInfo travels as its own length-delimited field-2 record, so
 * sizing, writing and reading all loop over the entries one by one. Operate and guid are varint
 * fields 1 and 3 and are sent only when set. The size is cached once computed and the setters
 * leave it alone, so add all entries before calling SerializedSize or WriteTo.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
    #region Messages
    [global::System.Serializable]
    public class GCBuffInfo : PacketDistributed {
        public const int operateFieldNumber = 1;
        private bool hasOperate;
        private int operate_;
        public const int BuffInfoFieldNumber = 2;
        public const int guidFieldNumber = 3;
        private bool hasGuid;
        private long guid_;

        public bool HasOperate {
            get { return hasOperate; }
        }
        public int Operate {
            get { return operate_; }
            set { SetOperate(value); }
        }

        public void SetOperate(int value) {
            hasOperate = true;
            operate_ = value;
        }

        /// <summary>
        /// Entries are only ever appended, and BuffInfoList exposes a read-only view. Merging into
        /// a non-empty instance therefore adds to the entries already there.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<BuffInfo> BuffInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<BuffInfo>();
        public scg::IList<BuffInfo> BuffInfoList {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(BuffInfo_); }
        }
        public int BuffInfoCount {
            get { return BuffInfo_.Count; }
        }
        /// <summary>
        /// index must lie in 0..BuffInfoCount-1.
        /// </summary>
        public BuffInfo GetBuffInfo(int index) {
            return BuffInfo_[index];
        }
        public void AddBuffInfo(BuffInfo value) {
            BuffInfo_.Add(value);
        }

        public bool HasGuid {
            get { return hasGuid; }
        }
        public long Guid {
            get { return guid_; }
            set { SetGuid(value); }
        }

        public void SetGuid(long value) {
            hasGuid = true;
            guid_ = value;
        }

        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasOperate) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, Operate);
            }
            // Each entry costs one tag byte, a varint of the body length, then the body. A 20-byte
            // body costs 1 + 1 + 20 = 22, and a body of 128 bytes or more needs a two-byte length.
            foreach (BuffInfo element in BuffInfoList) {
                int subMessageSize = element.SerializedSize();
                size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) subMessageSize) + subMessageSize;
            }
            if (HasGuid) {
                size += pb::CodedOutputStream.ComputeInt64Size(3, Guid);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasOperate) {
                output.WriteInt32(1, Operate);
            }
            // Each entry's length is taken again here so the prefix matches the body that WriteTo
            // emits next.
            foreach (BuffInfo element in BuffInfoList) {
                output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) element.SerializedSize());
                element.WriteTo(output);
            }
            if (HasGuid) {
                output.WriteInt64(3, Guid);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            GCBuffInfo _value = (GCBuffInfo) _base;
            while (true) {
                uint tag = input.ReadTag();

                // Tag 8 is operate, 18 is a length-delimited BuffInfo in field 2, and 24 is guid.
                // A tag of 0 ends the loop, and other tags are skipped.
                switch (tag) {
                    case 0: {
                            return _value;
                        }
                    default: {
                            input.SkipField(tag);
                            break;
                        }
                    case 8: {
                            _value.Operate = input.ReadInt32();
                            break;
                        }
                    // Each occurrence builds a new BuffInfo and appends it, so the order of the
                    // list follows the order on the wire.
                    case 18: {
                            BuffInfo value = new BuffInfo();
                            input.ReadMessage(value);
                            _value.AddBuffInfo(value);
                            break;
                        }
                    case 24: {
                            _value.Guid = input.ReadInt64();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Fails as soon as any entry reports itself incomplete. An empty list passes.
        /// </summary>
        public override bool IsInitialized() {
            foreach (BuffInfo element in BuffInfoList) {
                if (!element.IsInitialized()) return false;
            }
            return true;
        }
    }

    #endregion

}
