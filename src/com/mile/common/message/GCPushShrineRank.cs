/*
 * Carries a repeated list of ShrineRank entries as field 1, each encoded as a length-prefixed
 * nested message. Entries are appended with AddShrineRank or by MergeFrom and are read back
 * through a read-only view, a count, or an index. SerializedSize sizes every entry, including each
 * one's tag and length prefix, and caches the sum. WriteTo writes entries in list order.
 * IsInitialized is true only if every entry reports itself initialized.
 */
namespace com.mile.common.message {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.DescriptorProtos;
    using Google.ProtocolBuffers.Descriptors;
    using Google.ProtocolBuffers.Collections;
    using pb = global::Google.ProtocolBuffers;

    [Serializable()]
    public class GCPushShrineRank : PacketDistributed {
        /// <summary>
        /// Backing list. The read-only view wraps it, and only AddShrineRank and MergeFrom append
        /// to it.
        /// </summary>
        private PopsicleList<com.mile.common.message.ShrineRank> shrineRank_ = new PopsicleList<com.mile.common.message.ShrineRank>();
        public const int shrineRankFieldNumber = 1;
        public IList<com.mile.common.message.ShrineRank> shrineRankList {
            // Callers get a read-only wrapper, so adding through this property is not possible.
            get { return Lists.AsReadOnly(shrineRank_); }
        }
        public int shrineRankCount {
            get { return shrineRank_.Count; }
        }
        public com.mile.common.message.ShrineRank GetShrineRank(int index) {
            return shrineRank_[index];
        }
        public void AddShrineRank(com.mile.common.message.ShrineRank value) {
            shrineRank_.Add(value);
        }
    
        /// <summary>
        /// Computed once: entries added after the first SerializedSize call are not counted, but
        /// WriteTo still writes them.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            foreach (com.mile.common.message.ShrineRank element in this.shrineRankList) {
                int lengthSize = element.SerializedSize();
            // Per entry: tag (1 byte) + varint of the entry length + the entry itself, e.g. a
            // 20-byte entry costs 1 + 1 + 20 = 22 and a 200-byte entry costs 1 + 2 + 200 = 203. An
            // empty list gives 0.
            size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)lengthSize) + lengthSize;
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            foreach (com.mile.common.message.ShrineRank element in this.shrineRankList) {
                output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
                // The length prefix must come before the body so the reader knows where each
                // nested entry ends.
                output.WriteRawVarint32((uint) element.SerializedSize());
                element.WriteTo(output);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            GCPushShrineRank result = (GCPushShrineRank)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return result;    
                    }
                    // Tag 10 is field 1 with the length-delimited wire type; each occurrence
                    // becomes a new entry appended after any already present.
                    case 10: {
                        com.mile.common.message.ShrineRank element = new com.mile.common.message.ShrineRank();
                input.ReadMessage(element);
                        result.AddShrineRank(element);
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
            // Stops at the first entry that reports itself uninitialized; an empty list counts as
            // initialized.
            foreach (com.mile.common.message.ShrineRank element in this.shrineRankList) {
                if (!element.IsInitialized()) return false;
            }
            return true;
        }
    }
}
