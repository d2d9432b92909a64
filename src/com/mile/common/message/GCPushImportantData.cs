/*
 * Holds three optional 32-bit counters (money, skill points and sacrifice score) as protobuf
 * varint fields 1, 2 and 3. Each setter stores its value and raises a matching has-flag, and that
 * flag alone decides whether SerializedSize counts the field and WriteTo writes it. MergeFrom
 * decodes tags from a coded input stream into a given instance, overwriting values it reads and
 * skipping unknown tags.
 */
namespace com.mile.common.message {
    using System;
    using pb = global::Google.ProtocolBuffers;
    using pbc = global::Google.ProtocolBuffers.Collections;
    using pbd = global::Google.ProtocolBuffers.Descriptors;
    
    [Serializable()]
    public class GCPushImportantData : PacketDistributed {
        public const int moneyFieldNumber = 1;
        private bool hasMoney;
        private int money_;
        public const int skillPointFieldNumber = 2;
        private bool hasSkillPoint;
        private int skillPoint_;
        public const int sacrificeScoreFieldNumber = 3;
        private bool hasSacrificeScore;
        private int sacrificeScore_;
        /// <summary>
        /// Caches the sum from SerializedSize. -1 means not yet computed; any other value is
        /// returned directly.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public GCPushImportantData() { }
        
        public bool HasMoney {
            get {
                return hasMoney;
            }
        }
        public int Money {
            get {
                return money_;
            }
            set {
                SetMoney(value);
            }
        }
        public void SetMoney(int value) {
            hasMoney = true;
            money_ = value;
        }
        
        public bool HasSkillPoint {
            get {
                return hasSkillPoint;
            }
        }
        public int SkillPoint {
            get {
                return skillPoint_;
            }
            set {
                SetSkillPoint(value);
            }
        }
        public void SetSkillPoint(int value) {
            hasSkillPoint = true;
            skillPoint_ = value;
        }
        
        public bool HasSacrificeScore {
            get {
                return hasSacrificeScore;
            }
        }
        public int SacrificeScore {
            get {
                return sacrificeScore_;
            }
            set {
                SetSacrificeScore(value);
            }
        }
        public void SetSacrificeScore(int value) {
            hasSacrificeScore = true;
            sacrificeScore_ = value;
        }
        
        /// <summary>
        /// Example: Money = 1000 needs 2 varint bytes, so with only that field set the size is 1
        /// tag byte + 2 = 3. Adding SkillPoint = 0 (set explicitly) adds 1 + 1 = 2, for 5 bytes in
        /// total.
        /// </summary>
        public override int SerializedSize() {
            int __size = memoizedSerializedSize;
            if (__size != -1) return __size;
            
            __size = 0;
            if (HasMoney) {
                __size += pb::CodedOutputStream.ComputeInt32Size(1, Money);
            }
            if (HasSkillPoint) {
                __size += pb::CodedOutputStream.ComputeInt32Size(2, SkillPoint);
            }
            if (HasSacrificeScore) {
                __size += pb::CodedOutputStream.ComputeInt32Size(3, SacrificeScore);
            }
            memoizedSerializedSize = __size;
            return __size;
        }
        /// <summary>
        /// Writes the flagged fields in ascending field order, so the bytes match the count from
        /// SerializedSize.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output) {
            int __size = SerializedSize();
            if (HasMoney) {
                output.WriteInt32(1, Money);
            }
            if (HasSkillPoint) {
                output.WriteInt32(2, SkillPoint);
            }
            if (HasSacrificeScore) {
                output.WriteInt32(3, SacrificeScore);
            }
        }
        
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            
            // The cast requires a GCPushImportantData. Values are read into that passed-in object
            // rather than a new one, and it is returned.
            GCPushImportantData _this = (GCPushImportantData) _base;
            uint tag;
            // The loop ends when ReadTag returns 0 at the end of input. A repeated scalar tag
            // overwrites the earlier value.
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
                        _this.Money = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        _this.SkillPoint = input.ReadInt32();
                        break;
                    }
                    // Tag 24 is field 3 with varint wire type (3 << 3 | 0). Tags 8 and 16 likewise
                    // map to fields 1 and 2.
                    case 24: {
                        _this.SacrificeScore = input.ReadInt32();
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
