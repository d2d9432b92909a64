/*
 * Carries two optional int32 values in a protocol buffer message: MoneyType as field 1 and Money
 * as field 2. Setters raise the matching has-flag, and only flagged fields are counted by
 * SerializedSize and written by WriteTo. MergeFrom reads the values back into the object it is
 * given. The size is computed once and kept in memoizedSerializedSize, so both values need to be
 * set before sizing or writing.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
namespace com.mile.common.message {
    [Serializable]
    public class GGIncrMoneyMsg : PacketDistributed {
        public const int moneyTypeFieldNumber = 1;
        private bool hasMoneyType;
        private int moneyType_;
        public const int moneyFieldNumber = 2;
        private bool hasMoney;
        private int money_;

        private int memoizedSerializedSize = -1;

        public GGIncrMoneyMsg () {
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

        public override int SerializedSize () {
            int size = memoizedSerializedSize;
            if (size != -1) {
                return size;
            }

            // Example: MoneyType 2 and Money 1000 give (1 + 1) + (1 + 2) = 5 bytes. A negative
            // Money becomes a 10-byte varint, so MoneyType 2 with Money -5 gives 2 + 11 = 13.
            size = 0;
            if (HasMoneyType) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (1, MoneyType);
            }
            if (HasMoney) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (2, Money);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo (Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize ();

            if (HasMoneyType) {
                output.WriteInt32 (1, MoneyType);
            }
            if (HasMoney) {
                output.WriteInt32 (2, Money);
            }
        }

        public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
            GGIncrMoneyMsg _this = (GGIncrMoneyMsg)_base;
            while (true) {
                uint tag = input.ReadTag ();
                // Tag 8 is field 1 and 16 is field 2, both varints; 0 signals end of input and
                // returns the filled object.
                switch (tag) {
                    case 0:
                    return _this;
                    case 8:
                        {
                            _this.MoneyType = input.ReadInt32 ();
                            break;
                        }
                    case 16:
                        {
                            // A later Money tag overwrites an earlier one.
                            _this.Money = input.ReadInt32 ();
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized () {
            return true;
        }
    }
}
