/*
 * Wraps one nested RedPackInfo as field 1 of a protocol buffer message. Unlike the scalar messages
 * here, SerializedSize and WriteTo ignore HasRedPackInfo and always emit the field, using the
 * RedPackInfo created with the object when none was set. MergeFrom replaces the nested value with
 * each decoded one. IsInitialized consults the nested message only when HasRedPackInfo is true.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
namespace com.mile.common.message {
    [Serializable]
    public class GCViewRedPackResult : PacketDistributed {
        public const int redPackInfoFieldNumber = 1;
        private bool hasRedPackInfo;
        /// <summary>
        /// Starts non-null; assigning null through the setter makes SerializedSize and WriteTo
        /// throw when they dereference it.
        /// </summary>
        private RedPackInfo redPackInfo_ = new RedPackInfo();

        private int memoizedSerializedSize = -1;

        public GCViewRedPackResult () {
        }

        public bool HasRedPackInfo{ get { return hasRedPackInfo; } }

        public RedPackInfo RedPackInfo { 
            get { return redPackInfo_; }
            set { SetRedPackInfo (value); }
        }

        public void SetRedPackInfo (RedPackInfo value) {
            hasRedPackInfo = true;
            redPackInfo_ = value;
        }

        public override int SerializedSize () {
            int size = memoizedSerializedSize;
            if (size != -1) {
                return size;
            }

            size = 0;
            // The size is tag byte plus length varint plus body, so a 5-byte inner message gives 1
            // + 1 + 5 = 7.
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize (1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size ((uint)RedPackInfo.SerializedSize ()) + RedPackInfo.SerializedSize ();
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo (Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize ();

            output.WriteTag (1, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32 ((uint)RedPackInfo.SerializedSize ());
            RedPackInfo.WriteTo (output);
        }

        public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
            GCViewRedPackResult _this = (GCViewRedPackResult)_base;
            while (true) {
                uint tag = input.ReadTag ();
                switch (tag) {
                    case 0:
                    return _this;
                    // 10 is field 1 with wire type 2 (length-delimited), computed as 1 << 3 | 2.
                    case 10:
                        {
                            RedPackInfo element = new RedPackInfo ();
                            input.ReadMessage (element);
                            // Replaces rather than merges, so a second field-1 record discards the
                            // first.
                            _this.RedPackInfo = element;
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized () {
            if (HasRedPackInfo && !RedPackInfo.IsInitialized ())
                return false;
            return true;
        }
    }
}
