/*
 * Encodes a Type/Point pair of 32-bit integers as fields 1 and 2 of a protocol buffer message;
 * GCUpdatePoint embeds it as a nested message. Setters raise presence flags, and only flagged
 * fields are sized and written. The cached SerializedSize also provides the length prefix the
 * enclosing message writes, so the values must be fixed before any enclosing message is sized.
 */
namespace com.mile.common.message {
    using System;
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.DescriptorProtos;
    using Google.ProtocolBuffers.Descriptors;
    using Google.ProtocolBuffers.Collections;
    using pb = global::Google.ProtocolBuffers;

    [Serializable()]
    public class IdentiyPoint : PacketDistributed {
    
        /// <summary>
        /// If neither flag is set, the message serializes to 0 bytes, but the parent still writes
        /// its tag and a zero length.
        /// </summary>
        private bool hasType;
        private int type_;
        public const int typeFieldNumber = 1;
        public bool HasType {
            get { return hasType; }
        }
        public int Type {
            get { return type_; }
            set { SetType(value); }
        }
        public void SetType(int value) {
            hasType = true;
            type_ = value;
            }
        private bool hasPoint;
        private int point_;
        public const int pointFieldNumber = 2;
        public bool HasPoint {
            get { return hasPoint; }
        }
        public int Point {
            get { return point_; }
            set { SetPoint(value); }
        }
        public void SetPoint(int value) {
            hasPoint = true;
            point_ = value;
            }
    
        /// <summary>
        /// -1 until first computed; the enclosing GCUpdatePoint reads this cached value for its
        /// length prefix.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasType) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
            }
            if (HasPoint) {
                // Type 3 with Point 150 costs (1 + 1) + (1 + 2) = 5 bytes.
                size += pb::CodedOutputStream.ComputeInt32Size(2, Point);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasType) {
                output.WriteInt32(1, Type);
            }
            if (HasPoint) {
                output.WriteInt32(2, Point);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            // When nested, this runs over the bytes of the length prefix, so the 0 tag marks the
            // end of the nested message rather than of the whole packet.
            IdentiyPoint result = (IdentiyPoint)_base;
            while (true) {
                uint tag = input.ReadTag();
                // 8 decodes Type and 16 decodes Point, both as varints.
                switch (tag) {
                    case 0: {
                        return result;    
                    }
                    case 8: {
                        result.Type = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        result.Point = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipField(tag);
                        // Unknown fields are skipped so the nested read stays within its length.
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
