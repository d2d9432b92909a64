/*
 * Describes one shrine ranking entry: a 64-bit player id, a name, a 64-bit damage value, a
 * repeated list of reward messages, a group name, and four 32-bit integers (identity, vip, title
 * id, profession), as protocol buffer fields 1 to 9. Scalar and string fields use presence flags
 * set by their setters, while the reward list is written once per element. SerializedSize totals
 * everything in field order and caches the result. WriteTo emits the fields in that same order,
 * and MergeFrom dispatches on each field's tag. GCPushShrineRank holds these entries and relies on
 * the cached size for each entry's length prefix.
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
    public class ShrineRank : PacketDistributed {
    
        /// <summary>
        /// Each optional field has its own flag, so a PlayerID of 0 that was set is sent, while an
        /// unset one is omitted.
        /// </summary>
        private bool hasPlayerID;
        private long playerID_;
        public const int playerIDFieldNumber = 1;
        public bool HasPlayerID {
            get { return hasPlayerID; }
        }
        public long PlayerID {
            get { return playerID_; }
            set { SetPlayerID(value); }
        }
        public void SetPlayerID(long value) {
            hasPlayerID = true;
            playerID_ = value;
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
        private bool hasDamage;
        /// <summary>
        /// Stored as long; large totals cost more varint bytes (about one per 7 bits of magnitude).
        /// </summary>
        private long damage_;
        public const int damageFieldNumber = 3;
        public bool HasDamage {
            get { return hasDamage; }
        }
        public long Damage {
            get { return damage_; }
            set { SetDamage(value); }
        }
        public void SetDamage(long value) {
            hasDamage = true;
            damage_ = value;
            }
        /// <summary>
        /// The reward list has no presence flag: an empty list contributes nothing to the size or
        /// the output.
        /// </summary>
        private PopsicleList<com.mile.common.message.Iteminfo> reward_ = new PopsicleList<com.mile.common.message.Iteminfo>();
        public const int rewardFieldNumber = 4;
        public IList<com.mile.common.message.Iteminfo> rewardList {
            // The read-only view prevents edits through this property; AddReward and MergeFrom are
            // the only ways entries are added.
            get { return Lists.AsReadOnly(reward_); }
        }
        public int rewardCount {
            get { return reward_.Count; }
        }
        public com.mile.common.message.Iteminfo GetReward(int index) {
            // Direct index into the backing list; the index must be below rewardCount.
            return reward_[index];
        }
        public void AddReward(com.mile.common.message.Iteminfo value) {
            reward_.Add(value);
        }
    
        private bool hasGroupName;
        private string groupName_ = string.Empty;
        public const int groupNameFieldNumber = 5;
        public bool HasGroupName {
            get { return hasGroupName; }
        }
        public string GroupName {
            get { return groupName_; }
            set { SetGroupName(value); }
        }
        public void SetGroupName(string value) {
            hasGroupName = true;
            groupName_ = value;
            }
        private bool hasIdentity;
        private int identity_;
        public const int identityFieldNumber = 6;
        public bool HasIdentity {
            get { return hasIdentity; }
        }
        public int Identity {
            get { return identity_; }
            set { SetIdentity(value); }
        }
        public void SetIdentity(int value) {
            hasIdentity = true;
            identity_ = value;
            }
        private bool hasVip;
        private int vip_;
        public const int vipFieldNumber = 7;
        public bool HasVip {
            get { return hasVip; }
        }
        public int Vip {
            get { return vip_; }
            set { SetVip(value); }
        }
        public void SetVip(int value) {
            hasVip = true;
            vip_ = value;
            }
        private bool hasTitleId;
        private int titleId_;
        public const int titleIdFieldNumber = 8;
        public bool HasTitleId {
            get { return hasTitleId; }
        }
        public int TitleId {
            get { return titleId_; }
            set { SetTitleId(value); }
        }
        public void SetTitleId(int value) {
            hasTitleId = true;
            titleId_ = value;
            }
        private bool hasProfession;
        private int profession_;
        public const int professionFieldNumber = 9;
        public bool HasProfession {
            get { return hasProfession; }
        }
        public int Profession {
            get { return profession_; }
            set { SetProfession(value); }
        }
        public void SetProfession(int value) {
            hasProfession = true;
            profession_ = value;
            }
    
        /// <summary>
        /// Computed once and reused, including by a parent GCPushShrineRank for its length prefix,
        /// so finish filling the entry, rewards included, before any size or write call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasPlayerID) {
                // For example, PlayerID 1 costs 1 + 1 = 2 bytes, and a name "Ann" costs 1 + 1 + 3
                // = 5 bytes.
                size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
            }
            if (HasName) {
                size += pb::CodedOutputStream.ComputeStringSize(2, Name);
            }
            if (HasDamage) {
                // A negative Damage would be sign-extended to 10 varint bytes, making the field 11
                // bytes.
                size += pb::CodedOutputStream.ComputeInt64Size(3, Damage);
            }
            foreach (com.mile.common.message.Iteminfo element in this.rewardList) {
                int lengthSize = element.SerializedSize();
            // Per reward: tag 4 (1 byte) + varint of the reward's length + the reward bytes; a
            // 6-byte reward adds 8.
            size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)lengthSize) + lengthSize;
            }
            if (HasGroupName) {
                // The fields after the rewards are sized in field-number order, matching the order
                // WriteTo uses.
                size += pb::CodedOutputStream.ComputeStringSize(5, GroupName);
            }
            if (HasIdentity) {
                size += pb::CodedOutputStream.ComputeInt32Size(6, Identity);
            }
            if (HasVip) {
                size += pb::CodedOutputStream.ComputeInt32Size(7, Vip);
            }
            if (HasTitleId) {
                size += pb::CodedOutputStream.ComputeInt32Size(8, TitleId);
            }
            if (HasProfession) {
                size += pb::CodedOutputStream.ComputeInt32Size(9, Profession);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasPlayerID) {
                output.WriteInt64(1, PlayerID);
            }
            if (HasName) {
                output.WriteString(2, Name);
            }
            if (HasDamage) {
                output.WriteInt64(3, Damage);
            }
            // Rewards are written between Damage and GroupName so the output stays in ascending
            // field order; each one is preceded by its own tag and length.
            foreach (com.mile.common.message.Iteminfo element in this.rewardList) {
                output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
                // The reward's length is read from its cached size, so a reward must not change
                // once it has been sized.
                output.WriteRawVarint32((uint) element.SerializedSize());
                element.WriteTo(output);
            }
            if (HasGroupName) {
                output.WriteString(5, GroupName);
            }
            if (HasIdentity) {
                output.WriteInt32(6, Identity);
            }
            if (HasVip) {
                output.WriteInt32(7, Vip);
            }
            if (HasTitleId) {
                output.WriteInt32(8, TitleId);
            }
            if (HasProfession) {
                output.WriteInt32(9, Profession);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            // Mutates and returns the caller's instance. Scalars and strings overwrite earlier
            // values, while rewards accumulate.
            var result = (ShrineRank) (_base);
            while (true) {
                // Each tag is (field << 3) | wire type: 8, 24, 48, 56, 64 and 72 are varint fields
                // 1, 3, 6, 7, 8 and 9; 18, 34 and 42 are length-delimited fields 2, 4 and 5.
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return result;    
                    }
                    case 8: {
                        result.PlayerID = input.ReadInt64();
                        break;
                    }
                    case 18: {
                        result.Name = input.ReadString();
                        break;
                    }
                    case 24: {
                        result.Damage = input.ReadInt64();
                        break;
                    }
                    case 34: {
                        // A new reward object for each field 4 occurrence, filled from its
                        // length-prefixed bytes and appended in stream order.
                        com.mile.common.message.Iteminfo element = new com.mile.common.message.Iteminfo();
                input.ReadMessage(element);
                        result.AddReward(element);
                        break;
                    }
                    case 42: {
                        result.GroupName = input.ReadString();
                        break;
                    }
                    case 48: {
                        result.Identity = input.ReadInt32();
                        break;
                    }
                    case 56: {
                        result.Vip = input.ReadInt32();
                        break;
                    }
                    case 64: {
                        result.TitleId = input.ReadInt32();
                        break;
                    }
                    case 72: {
                        result.Profession = input.ReadInt32();
                        break;
                    }
                    default: {
                        // Unknown tags are skipped, so entries sent with extra fields still
                        // decode.
                        input.SkipField(tag);
                        break;
                    }
                }
            }
        }

        public override bool IsInitialized() {
            // Only the rewards are checked; the scalar fields never make this false, and an empty
            // reward list yields true.
            foreach (com.mile.common.message.Iteminfo element in this.rewardList) {
                if (!element.IsInitialized()) return false;
            }
            return true;
        }
    }
}
