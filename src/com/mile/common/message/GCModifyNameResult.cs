/*
 * Holds an optional integer result and an optional name string as protobuf fields 1 and 2. Setters
 * raise a has-flag next to each value, and only flagged fields are counted by SerializedSize and
 * written by WriteTo. MergeFrom fills a given instance from a coded input stream, replacing fields
 * it reads and skipping tags it does not know.
 */
namespace com.mile.common.message {
    using System;
    using pb = global::Google.ProtocolBuffers;
    using pbc = global::Google.ProtocolBuffers.Collections;
    using pbd = global::Google.ProtocolBuffers.Descriptors;
    
    [Serializable()]
    public class GCModifyNameResult : PacketDistributed {
        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;
        public const int nameFieldNumber = 2;
        private bool hasName;
        /// <summary>
        /// Name returns this initial value until SetName or MergeFrom replaces it. hasName, not the
        /// value itself, decides whether the field is sent.
        /// </summary>
        private string name_ = ""; 
        /// <summary>
        /// -1 marks the size as not yet computed. The first SerializedSize call stores the sum
        /// here.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public GCModifyNameResult() { }
        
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
        
        public bool HasName {
            get {
                return hasName;
            }
        }
        public string Name {
            get {
                return name_;
            }
            set {
                SetName(value);
            }
        }
        public void SetName(string value) {
            hasName = true;
            name_ = value;
        }
        
        public override int SerializedSize() {
            int __size = memoizedSerializedSize;
            if (__size != -1) return __size;
            
            __size = 0;
            if (HasResult) {
                __size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
            }
            if (HasName) {
                // String size is the tag byte, a varint length prefix and the UTF-8 bytes. For
                // example, Name "abc" gives 1 + 1 + 3 = 5 bytes.
                __size += pb::CodedOutputStream.ComputeStringSize(2, Name);
            }
            memoizedSerializedSize = __size;
            return __size;
        }
        public override void WriteTo(pb::CodedOutputStream output) {
            int __size = SerializedSize();
            if (HasResult) {
                output.WriteInt32(1, Result);
            }
            if (HasName) {
                output.WriteString(2, Name);
            }
        }
        
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            
            // Requires _base to be a GCModifyNameResult; the cast throws otherwise. The same
            // object is filled and returned.
            GCModifyNameResult _this = (GCModifyNameResult) _base;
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
                    case 8: {
                        _this.Result = input.ReadInt32();
                        break;
                    }
                    // Tag 18 is field 2 with wire type 2 (2 << 3 | 2), the length-delimited type
                    // used for strings, unlike the varint tag 8 of field 1.
                    case 18: {
                        _this.Name = input.ReadString();
                        break;
                    }
                }
            }
            
            return _this;
            
        }
        
        /// <summary>
        /// No field is required, so any instance, even an empty one, counts as initialized.
        /// </summary>
        public override bool IsInitialized() {
            return true;
        }
    }
}
