/*
 * Wraps one nested IdentiyPoint message as field 1. Unlike the scalar messages, this field is
 * sized and written even if it was never set, because the nested object starts as a fresh, empty
 * instance. MergeFrom decodes each occurrence of field 1 into a new nested object and installs it
 * through the setter. IsInitialized checks the nested message only when it was set.
 */
namespace com.mile.common.message {
    using System;
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.DescriptorProtos;
    using Google.ProtocolBuffers.Descriptors;
    using Google.ProtocolBuffers.Collections;
    using pb = global::Google.ProtocolBuffers;

    [Serializable()]
    public class GCUpdatePoint : PacketDistributed {
    
        private bool hasIdentiyPoint;
        /// <summary>
        /// Never starts as null, which is why SerializedSize and WriteTo can use it without
        /// checking HasIdentiyPoint; assigning null would make them throw.
        /// </summary>
        private com.mile.common.message.IdentiyPoint identiyPoint_ = new com.mile.common.message.IdentiyPoint();
        public const int identiyPointFieldNumber = 1;
        public bool HasIdentiyPoint {
            get { return hasIdentiyPoint; }
        }
        public com.mile.common.message.IdentiyPoint IdentiyPoint {
            get { return identiyPoint_; }
            set { SetIdentiyPoint(value); }
        }
        public void SetIdentiyPoint(com.mile.common.message.IdentiyPoint value) {
            hasIdentiyPoint = true;
            identiyPoint_ = value;
            }
    
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            int identiyPointSize = 0;
            identiyPointSize += this.IdentiyPoint.SerializedSize();
            // With an empty nested message this is 1 tag byte + 1 length byte + 0 = 2; with a
            // 4-byte nested message it is 1 + 1 + 4 = 6.
            size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)identiyPointSize) + identiyPointSize;
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
            // The length comes from the nested message's own cached size, so that message must not
            // change after it is first sized.
            output.WriteRawVarint32((uint) this.IdentiyPoint.SerializedSize());
            this.IdentiyPoint.WriteTo(output);
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            GCUpdatePoint result = (GCUpdatePoint)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return result;    
                    }
                    case 10: {
                        // A fresh object per occurrence: if field 1 appears twice, the second
                        // replaces the first instead of being combined with it.
                        com.mile.common.message.IdentiyPoint subBuilder = new com.mile.common.message.IdentiyPoint();
                input.ReadMessage(subBuilder);
                result.IdentiyPoint = subBuilder;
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
            // An unset nested message is not checked, even though WriteTo still sends it.
            if (HasIdentiyPoint) {
                if (!IdentiyPoint.IsInitialized()) return false;
            }
            return true;
        }
    }
}
