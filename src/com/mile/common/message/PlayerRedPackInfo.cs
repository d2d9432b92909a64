/*
 * Describes one red-pack entry as a protocol buffer message of ten optional fields numbered 1 to
 * 10: Uid and OutTime as int64, Name and Desc as strings, and OperaType, MoneyType, Money, IsSend,
 * State and IsTake as int32. Each setter stores its value and raises a has-flag. SerializedSize
 * sums the flagged fields once and caches the total, WriteTo writes the flagged ones in field
 * order, and MergeFrom reads them back by tag. GCViewRedPackListResult nests these as field 6 and
 * relies on SerializedSize matching WriteTo's output for its length prefixes. All values must be
 * set before the first size or write call.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
namespace com.mile.common.message {
    [Serializable]
    public class PlayerRedPackInfo : PacketDistributed {
        /// <summary>
        /// Each FieldNumber constant equals the number used when writing and reading that field;
        /// only isTakeFieldNumber is referenced by the code itself.
        /// </summary>
        public const int uidFieldNumber = 1;
        private bool hasUid;
        private long uid_;
        public const int operaTypeFieldNumber = 2;
        private bool hasOperaType;
        private int operaType_;
        public const int nameFieldNumber = 3;
        private bool hasName;
        /// <summary>
        /// Name and Desc start as non-null strings but count as absent until set, so an unset name
        /// is neither measured nor written.
        /// </summary>
        private string name_ = "";
        public const int descFieldNumber = 4;
        private bool hasDesc;
        private string desc_ = "";
        public const int moneyTypeFieldNumber = 5;
        private bool hasMoneyType;
        private int moneyType_;
        public const int moneyFieldNumber = 6;
        private bool hasMoney;
        private int money_;
        public const int isSendFieldNumber = 7;
        private bool hasIsSend;
        private int isSend_;
        public const int stateFieldNumber = 8;
        private bool hasState;
        private int state_;
        public const int outTimeFieldNumber = 9;
        private bool hasOutTime;
        private long outTime_;
        public const int isTakeFieldNumber = 10;
        private bool hasIsTake;
        private int isTake_;

        /// <summary>
        /// Stays -1 until SerializedSize first runs. The setters leave it alone, so a later change
        /// would not be reflected in the cached size.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public PlayerRedPackInfo () {
        }

        public bool HasUid{ get { return hasUid; } }

        public long Uid { 
            get { return uid_; }
            set { SetUid (value); }
        }

        public void SetUid (long value) {
            hasUid = true;
            uid_ = value;
        }

        public bool HasOperaType{ get { return hasOperaType; } }

        public int OperaType { 
            get { return operaType_; }
            set { SetOperaType (value); }
        }

        public void SetOperaType (int value) {
            hasOperaType = true;
            operaType_ = value;
        }

        public bool HasName{ get { return hasName; } }

        public string Name { 
            get { return name_; }
            set { SetName (value); }
        }

        public void SetName (string value) {
            hasName = true;
            name_ = value;
        }

        public bool HasDesc{ get { return hasDesc; } }

        public string Desc { 
            get { return desc_; }
            set { SetDesc (value); }
        }

        public void SetDesc (string value) {
            hasDesc = true;
            desc_ = value;
        }

        public bool HasMoneyType{ get { return hasMoneyType; } }

        public int MoneyType { 
            get { return moneyType_; }
            set { SetMoneyType (value); }
        }

        public void SetMoneyType (int value) {
            hasMoneyType = true;
            moneyType_ = value;
        }

        public bool HasMoney{ get { return hasMoney; } }

        public int Money { 
            get { return money_; }
            set { SetMoney (value); }
        }

        public void SetMoney (int value) {
            hasMoney = true;
            money_ = value;
        }

        public bool HasIsSend{ get { return hasIsSend; } }

        public int IsSend { 
            get { return isSend_; }
            set { SetIsSend (value); }
        }

        public void SetIsSend (int value) {
            hasIsSend = true;
            isSend_ = value;
        }

        public bool HasState{ get { return hasState; } }

        public int State { 
            get { return state_; }
            set { SetState (value); }
        }

        public void SetState (int value) {
            hasState = true;
            state_ = value;
        }

        public bool HasOutTime{ get { return hasOutTime; } }

        public long OutTime { 
            get { return outTime_; }
            set { SetOutTime (value); }
        }

        public void SetOutTime (long value) {
            hasOutTime = true;
            outTime_ = value;
        }

        public bool HasIsTake{ get { return hasIsTake; } }

        public int IsTake { 
            get { return isTake_; }
            set { SetIsTake (value); }
        }

        /// <summary>
        /// Like every setter here, this marks the field present even when the value is 0, so IsTake
        /// 0 is still written and costs 2 bytes.
        /// </summary>
        public void SetIsTake (int value) {
            hasIsTake = true;
            isTake_ = value;
        }

        public override int SerializedSize () {
            int size = memoizedSerializedSize;
            if (size != -1) {
                return size;
            }

            // Only flagged fields count. Example: Uid 7, Name "abc" and Money 100 give (1 + 1) +
            // (1 + 1 + 3) + (1 + 1) = 9 bytes; a string field pays for its tag, its length varint
            // and its bytes.
            size = 0;
            if (HasUid) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size (1, Uid);
            }
            if (HasOperaType) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (2, OperaType);
            }
            if (HasName) {
                // The length prefix counts UTF-8 bytes, not characters, so a name of two
                // three-byte UTF-8 characters gives 1 + 1 + 6 = 8.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize (3, Name);
            }
            if (HasDesc) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize (4, Desc);
            }
            if (HasMoneyType) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (5, MoneyType);
            }
            if (HasMoney) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (6, Money);
            }
            if (HasIsSend) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (7, IsSend);
            }
            if (HasState) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (8, State);
            }
            if (HasOutTime) {
                // OutTime is a plain int64 varint: any negative value takes 10 bytes, and large
                // positive ones take up to 9.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size (9, OutTime);
            }
            if (HasIsTake) {
                // Field 10 still fits a one-byte tag, since field numbers up to 15 give tags below
                // 128.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (isTakeFieldNumber, IsTake);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo (Google.ProtocolBuffers.CodedOutputStream output) {
            // Called first so the cached size exists when an enclosing message writes this one's
            // length prefix. The writes below must stay in step with the sums in SerializedSize.
            int size = SerializedSize ();

            if (HasUid) {
                output.WriteInt64 (1, Uid);
            }
            if (HasOperaType) {
                output.WriteInt32 (2, OperaType);
            }
            if (HasName) {
                // WriteString emits tag 26, the UTF-8 byte length and then the bytes.
                output.WriteString (3, Name);
            }
            if (HasDesc) {
                output.WriteString (4, Desc);
            }
            if (HasMoneyType) {
                output.WriteInt32 (5, MoneyType);
            }
            if (HasMoney) {
                output.WriteInt32 (6, Money);
            }
            if (HasIsSend) {
                output.WriteInt32 (7, IsSend);
            }
            if (HasState) {
                output.WriteInt32 (8, State);
            }
            if (HasOutTime) {
                output.WriteInt64 (9, OutTime);
            }
            if (HasIsTake) {
                output.WriteInt32 (isTakeFieldNumber, IsTake);
            }
        }

        public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
            // Decoding fills the passed object in place; a field already set is overwritten only
            // when its tag appears.
            PlayerRedPackInfo _this = (PlayerRedPackInfo)_base;
            while (true) {
                uint tag = input.ReadTag ();
                // Tags are field << 3 | wire type. Varint fields 1, 2 and 5 to 10 arrive as 8, 16,
                // 40, 48, 56, 64, 72 and 80, and the string fields 3 and 4 as 26 and 34. ReadTag
                // returning 0 ends the loop.
                switch (tag) {
                    case 0:
                    return _this;
                    case 8:
                        {
                            _this.Uid = input.ReadInt64 ();
                            break;
                        }
                    case 16:
                        {
                            _this.OperaType = input.ReadInt32 ();
                            break;
                        }
                    case 26:
                        {
                            _this.Name = input.ReadString ();
                            break;
                        }
                    case 34:
                        {
                            _this.Desc = input.ReadString ();
                            break;
                        }
                    case 40:
                        {
                            _this.MoneyType = input.ReadInt32 ();
                            break;
                        }
                    case 48:
                        {
                            _this.Money = input.ReadInt32 ();
                            break;
                        }
                    case 56:
                        {
                            _this.IsSend = input.ReadInt32 ();
                            break;
                        }
                    case 64:
                        {
                            _this.State = input.ReadInt32 ();
                            break;
                        }
                    case 72:
                        {
                            // OutTime is read as int64, matching WriteInt64, so the full 64-bit
                            // range survives a round trip.
                            _this.OutTime = input.ReadInt64 ();
                            break;
                        }
                    case 80:
                        {
                            _this.IsTake = input.ReadInt32 ();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Nothing is checked, so this is true for any mix of set and unset fields, which lets
        /// GCViewRedPackListResult's element check pass for these entries.
        /// </summary>
        public override bool IsInitialized () {
            return true;
        }
    }
}
