/*
 * Holds six optional values for the war group experience message as protobuf fields 1 to 6: a
 * type, an end time as a 64-bit integer, and 32-bit odds, drink state, full state and join count.
 * Each setter stores its value and raises a has-flag. SerializedSize and WriteTo consider only
 * flagged fields, in ascending field order. MergeFrom reads a coded input stream into a supplied
 * instance, field by field, skipping any tag it does not recognise.
 */
namespace com.mile.common.message {
    using System;
    using pb = global::Google.ProtocolBuffers;
    using pbc = global::Google.ProtocolBuffers.Collections;
    using pbd = global::Google.ProtocolBuffers.Descriptors;
    
    [Serializable()]
    public class GCPushWarGroupExpMsg : PacketDistributed {
        public const int typeFieldNumber = 1;
        private bool hasType;
        private int type_;
        public const int endTimeFieldNumber = 2;
        private bool hasEndTime;
        private long endTime_;
        public const int addOddsFieldNumber = 3;
        private bool hasAddOdds;
        private int addOdds_;
        public const int drinkStateFieldNumber = 4;
        private bool hasDrinkState;
        private int drinkState_;
        public const int fullStateFieldNumber = 5;
        private bool hasFullState;
        private int fullState_;
        public const int joinNumFieldNumber = 6;
        private bool hasJoinNum;
        private int joinNum_;
        /// <summary>
        /// -1 means the size has not been computed. After the first SerializedSize call this holds
        /// the sum and is returned directly.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public GCPushWarGroupExpMsg() { }
        
        public bool HasType {
            get {
                return hasType;
            }
        }
        public int Type {
            get {
                return type_;
            }
            set {
                SetType(value);
            }
        }
        public void SetType(int value) {
            hasType = true;
            type_ = value;
        }
        
        public bool HasEndTime {
            get {
                return hasEndTime;
            }
        }
        public long EndTime {
            get {
                return endTime_;
            }
            set {
                SetEndTime(value);
            }
        }
        public void SetEndTime(long value) {
            hasEndTime = true;
            endTime_ = value;
        }
        
        public bool HasAddOdds {
            get {
                return hasAddOdds;
            }
        }
        public int AddOdds {
            get {
                return addOdds_;
            }
            set {
                SetAddOdds(value);
            }
        }
        public void SetAddOdds(int value) {
            hasAddOdds = true;
            addOdds_ = value;
        }
        
        public bool HasDrinkState {
            get {
                return hasDrinkState;
            }
        }
        public int DrinkState {
            get {
                return drinkState_;
            }
            set {
                SetDrinkState(value);
            }
        }
        public void SetDrinkState(int value) {
            hasDrinkState = true;
            drinkState_ = value;
        }
        
        public bool HasFullState {
            get {
                return hasFullState;
            }
        }
        public int FullState {
            get {
                return fullState_;
            }
            set {
                SetFullState(value);
            }
        }
        public void SetFullState(int value) {
            hasFullState = true;
            fullState_ = value;
        }
        
        public bool HasJoinNum {
            get {
                return hasJoinNum;
            }
        }
        public int JoinNum {
            get {
                return joinNum_;
            }
            set {
                SetJoinNum(value);
            }
        }
        public void SetJoinNum(int value) {
            hasJoinNum = true;
            joinNum_ = value;
        }
        
        /// <summary>
        /// Example: Type = 1, AddOdds = 50 and JoinNum = 3 give three fields of 1 tag byte + 1
        /// value byte each, so 6 bytes.
        /// </summary>
        public override int SerializedSize() {
            int __size = memoizedSerializedSize;
            if (__size != -1) return __size;
            
            __size = 0;
            if (HasType) {
                __size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
            }
            if (HasEndTime) {
                // EndTime is counted with the 64-bit varint size, so large timestamps take several
                // bytes; a value of 1 000 000 000 needs 5.
                __size += pb::CodedOutputStream.ComputeInt64Size(2, EndTime);
            }
            if (HasAddOdds) {
                __size += pb::CodedOutputStream.ComputeInt32Size(3, AddOdds);
            }
            if (HasDrinkState) {
                __size += pb::CodedOutputStream.ComputeInt32Size(4, DrinkState);
            }
            if (HasFullState) {
                __size += pb::CodedOutputStream.ComputeInt32Size(5, FullState);
            }
            if (HasJoinNum) {
                __size += pb::CodedOutputStream.ComputeInt32Size(6, JoinNum);
            }
            memoizedSerializedSize = __size;
            return __size;
        }
        /// <summary>
        /// Writes the flagged fields from 1 to 6 in order, the same set SerializedSize counted.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output) {
            int __size = SerializedSize();
            if (HasType) {
                output.WriteInt32(1, Type);
            }
            if (HasEndTime) {
                output.WriteInt64(2, EndTime);
            }
            if (HasAddOdds) {
                output.WriteInt32(3, AddOdds);
            }
            if (HasDrinkState) {
                output.WriteInt32(4, DrinkState);
            }
            if (HasFullState) {
                output.WriteInt32(5, FullState);
            }
            if (HasJoinNum) {
                output.WriteInt32(6, JoinNum);
            }
        }
        
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            
            GCPushWarGroupExpMsg _this = (GCPushWarGroupExpMsg) _base;
            uint tag;
            // Reading stops when ReadTag yields 0 at the end of input. A field read twice keeps
            // the later value.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    case 0:
                        return _this;
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                    // Tags are field << 3 with varint wire type 0, so 8, 16, 24, 32, 40 and 48 map
                    // to fields 1 to 6. Tag 16 is read as a 64-bit value.
                    case 8: {
                        _this.Type = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        _this.EndTime = input.ReadInt64();
                        break;
                    }
                    case 24: {
                        _this.AddOdds = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        _this.DrinkState = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        _this.FullState = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        _this.JoinNum = input.ReadInt32();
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
