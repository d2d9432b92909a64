/*
 * Holds one optional 32-bit result value and converts it to and from the protobuf wire format
 * through the PacketDistributed overrides. SetResult, which the Result setter also uses, stores
 * the value and raises hasResult. SerializedSize and WriteTo emit field 1 only when that flag is
 * set. MergeFrom fills an existing instance from a coded input stream.
 */
namespace com.mile.common.message {
    using System;
    using pb = global::Google.ProtocolBuffers;
    using pbc = global::Google.ProtocolBuffers.Collections;
    using pbd = global::Google.ProtocolBuffers.Descriptors;
    
    [Serializable()]
    public class GCGetAwardMoneyResult : PacketDistributed {
        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;
        /// <summary>
        /// Holds the byte count that SerializedSize computes. -1 marks it as not yet computed; once
        /// filled, it is returned as is on every later call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public GCGetAwardMoneyResult() { }
        
        public bool HasResult {
            get {
                return hasResult;
            }
        }
        public int Result {
            get {
                return result_;
            }
            set {
                SetResult(value);
            }
        }
        public void SetResult(int value) {
            hasResult = true;
            result_ = value;
        }
        
        public override int SerializedSize() {
            int __size = memoizedSerializedSize;
            if (__size != -1) return __size;
            
            __size = 0;
            if (HasResult) {
                // Adds tag plus varint. For example, Result = 5 gives 1 tag byte plus 1 value byte
                // = 2, while a negative result is sign-extended to 10 value bytes.
                __size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
            }
            memoizedSerializedSize = __size;
            return __size;
        }
        public override void WriteTo(pb::CodedOutputStream output) {
            int __size = SerializedSize();
            if (HasResult) {
                output.WriteInt32(1, Result);
            }
        }
        
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            
            GCGetAwardMoneyResult _this = (GCGetAwardMoneyResult) _base;
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    case 0:
                        return _this;
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                    // Tag 8 is field 1 with varint wire type (1 << 3 | 0). Any other tag is
                    // skipped, so fields this class does not know do not stop parsing.
                    case 8: {
                        _this.Result = input.ReadInt32();
                        break;
                    }
                }
            }
            
            return _this;
            
        }
        
        /// <summary>
        /// No field is required, so every instance counts as initialized.
        /// </summary>
        public override bool IsInitialized() {
            return true;
        }
    }
}
