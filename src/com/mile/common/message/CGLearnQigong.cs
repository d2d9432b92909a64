/*
 * Encodes two 32-bit integers, Type (field 1) and Operate (field 2), as a protocol buffer message.
 * Each value is sent only if its setter ran, which lets a receiver tell an explicit 0 from an
 * absent value. SerializedSize computes and caches the byte count, WriteTo writes the present
 * fields in ascending field order, and MergeFrom decodes varint fields back into a supplied
 * instance.
 */
namespace com.mile.common.message {
    using System;
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.DescriptorProtos;
    using Google.ProtocolBuffers.Descriptors;
    using Google.ProtocolBuffers.Collections;
    using pb = global::Google.ProtocolBuffers;

    [Serializable()]
    public class CGLearnQigong : PacketDistributed {
    
        /// <summary>
        /// Paired with type_: the flag, not the value, decides whether field 1 appears on the wire.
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
        private bool hasOperate;
        private int operate_;
        public const int operateFieldNumber = 2;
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
        /// Holds -1 until SerializedSize first runs; setters leave it alone, so assign both fields
        /// before sizing or writing.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasType) {
                // With Type 1 and Operate 2, each field costs 1 tag byte + 1 value byte, giving a
                // total of 4.
                size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
            }
            if (HasOperate) {
                size += pb::CodedOutputStream.ComputeInt32Size(2, Operate);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasType) {
                output.WriteInt32(1, Type);
            }
            if (HasOperate) {
                output.WriteInt32(2, Operate);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            // The decoded values go into the caller's object, which is also returned; fields
            // missing from the stream keep their previous values and flags.
            CGLearnQigong result = (CGLearnQigong)_base;
            while (true) {
                uint tag = input.ReadTag();
                // 8 is field 1 and 16 is field 2, both varints; a zero tag marks end of input.
                switch (tag) {
                    case 0: {
                        return result;    
                    }
                    case 8: {
                        result.Type = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        result.Operate = input.ReadInt32();
                        break;
                    }
                    default: {
                        // Fields this class does not define are consumed and dropped.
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
