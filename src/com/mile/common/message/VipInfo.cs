/*
 * Holds three optional integers, VipId, FreeGiftState and BuyGiftState, as protobuf fields 1 to 3,
 * all varint-encoded. Each setter stores its value and marks it present. SerializedSize and
 * WriteTo walk the fields in ascending order and include only the present ones, so the two agree
 * on the byte count. MergeFrom decodes into the supplied instance, overwriting a field whenever
 * its tag appears and skipping unknown ones.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class VipInfo : PacketDistributed
    {
        #region Fields
        public const int vipIdFieldNumber = 1;
        private bool hasVipId;
        private int vipId_;
        public const int freeGiftStateFieldNumber = 2;
        private bool hasFreeGiftState;
        private int freeGiftState_;
        public const int buyGiftStateFieldNumber = 3;
        private bool hasBuyGiftState;
        private int buyGiftState_;
        /// <summary>
        /// -1 until SerializedSize first runs; afterwards it holds the byte count that later calls
        /// return.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public VipInfo() { }
        public bool HasVipId
        {
            get
            {
                return hasVipId;
            }
        }
        public int VipId
        {
            get
            {
                return vipId_;
            }
            set
            {
                SetVipId(value);
            }
        }
        /// <summary>
        /// Each setter pairs the value with its flag, so a state of 0 still counts as present.
        /// </summary>
        public void SetVipId(int value)
        {
            hasVipId = true;
            vipId_ = value;
        }

        public bool HasFreeGiftState
        {
            get
            {
                return hasFreeGiftState;
            }
        }
        public int FreeGiftState
        {
            get
            {
                return freeGiftState_;
            }
            set
            {
                SetFreeGiftState(value);
            }
        }
        public void SetFreeGiftState(int value)
        {
            hasFreeGiftState = true;
            freeGiftState_ = value;
        }

        public bool HasBuyGiftState
        {
            get
            {
                return hasBuyGiftState;
            }
        }
        public int BuyGiftState
        {
            get
            {
                return buyGiftState_;
            }
            set
            {
                SetBuyGiftState(value);
            }
        }
        public void SetBuyGiftState(int value)
        {
            hasBuyGiftState = true;
            buyGiftState_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            // Returns the cached size; the three checks below run only on the first call.
            if (size != -1) return size;

            size = 0;
            if (HasVipId) {
                // With VipId 2, FreeGiftState 1 and BuyGiftState unset, the total is 2 + 2 = 4
                // bytes: each present field is 1 tag byte plus 1 value byte.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, VipId);
            }
            if (HasFreeGiftState) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, FreeGiftState);
            }
            if (HasBuyGiftState) {
                // A negative state would be sign-extended, costing 1 + 10 = 11 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, BuyGiftState);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasVipId) {
                // Field order here mirrors the additions in SerializedSize.
                output.WriteInt32(1, VipId);
            }
            if (HasFreeGiftState) {
                output.WriteInt32(2, FreeGiftState);
            }
            if (HasBuyGiftState) {
                output.WriteInt32(3, BuyGiftState);
            }
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            VipInfo _base2 = (VipInfo)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        // Tags other than 8, 16 and 24 are skipped without error.
                        input.SkipField(tag);
                        break;
                    }
                    // The tags are field number times 8 with varint type 0: 8, 16 and 24 for
                    // fields 1, 2 and 3.
                    case 8:
                        _base2.VipId = input.ReadInt32();
                        break;
                    case 16:
                        _base2.FreeGiftState = input.ReadInt32();
                        break;
                    case 24:
                        _base2.BuyGiftState = input.ReadInt32();
                        break;
                }
            }
        }
        public override bool IsInitialized()
        {
            // None of the three fields is required, so this always reports true.
            return true;
        }
    }
}
