/*
 * Encodes two optional strings, Hp (field 1) and Name (field 2), as length-delimited protocol
 * buffer fields. Each setter records presence, and only present strings are sized and written.
 * SerializedSize caches its sum for WriteTo, and MergeFrom decodes the same tags into a supplied
 * instance. Hp is carried as text, so any numeric reading of it is left to the receiver.
 */
namespace com.mile.common.message {
    using System;
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.DescriptorProtos;
    using Google.ProtocolBuffers.Descriptors;
    using Google.ProtocolBuffers.Collections;
    using pb = global::Google.ProtocolBuffers;

    [Serializable()]
    public class GCShrineBossHp : PacketDistributed {
    
        private bool hasHp;
        /// <summary>
        /// Starts empty but unflagged, so an untouched message sends neither field.
        /// </summary>
        private string hp_ = string.Empty;
        public const int hpFieldNumber = 1;
        public bool HasHp {
            get { return hasHp; }
        }
        public string Hp {
            get { return hp_; }
            set { SetHp(value); }
        }
        /// <summary>
        /// The setter flags the field even for an empty string, which then costs 2 bytes on the
        /// wire (tag and a zero length).
        /// </summary>
        public void SetHp(string value) {
            hasHp = true;
            hp_ = value;
            }
        private bool hasName;
        private string name_ = string.Empty;
        public const int nameFieldNumber = 2;
        public bool HasName {
            get { return hasName; }
        }
        public string Name {
            get { return name_; }
            set { SetName(value); }
        }
        public void SetName(string value) {
            hasName = true;
            name_ = value;
            }
    
        /// <summary>
        /// Sentinel -1; because string lengths feed the total, change Hp or Name only before the
        /// first size call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasHp) {
                // Tag + varint of the UTF-8 byte count + the bytes: Hp "1500" takes 1 + 1 + 4 = 6
                // bytes.
                size += pb::CodedOutputStream.ComputeStringSize(1, Hp);
            }
            if (HasName) {
                size += pb::CodedOutputStream.ComputeStringSize(2, Name);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasHp) {
                output.WriteString(1, Hp);
            }
            if (HasName) {
                output.WriteString(2, Name);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            GCShrineBossHp result = (GCShrineBossHp)_base;
            while (true) {
                uint tag = input.ReadTag();
                // Tags 10 and 18 are fields 1 and 2 with the length-delimited wire type; 0 ends
                // decoding.
                switch (tag) {
                    case 0: {
                        return result;    
                    }
                    case 10: {
                        result.Hp = input.ReadString();
                        break;
                    }
                    case 18: {
                        result.Name = input.ReadString();
                        break;
                    }
                    default: {
                        // Skipping keeps the stream aligned past fields this class does not know.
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
