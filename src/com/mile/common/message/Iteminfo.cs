/*
 * Holds three optional int fields, Bid, Sid and Num, as protocol buffer varint fields 1 to 3.
 * Setting a field raises its presence flag. SerializedSize and WriteTo include only flagged
 * fields, in field order. SerializedSize memoizes its total after the first call. MergeFrom
 * overwrites fields in the instance it is given until end of input, skipping unknown tags.
 */
namespace com.mile.common.message
{
    [System.Serializable]
    public class Iteminfo : PacketDistributed
    {
        #region Generated from Protocol Buffer
        private int bid_;
        public const int bidFieldNumber = 1;
        private bool hasBid;
        public bool HasBid => hasBid;

        public int Bid { get => bid_; set => SetBid(value); }

        public void SetBid(int value)
        {
            hasBid = true;
            bid_ = value;
        }

        private int sid_;
        public const int sidFieldNumber = 2;
        private bool hasSid;
        public bool HasSid => hasSid;

        public int Sid { get => sid_; set => SetSid(value); }

        public void SetSid(int value)
        {
            hasSid = true;
            sid_ = value;
        }

        private int num_;
        public const int numFieldNumber = 3;
        private bool hasNum;
        public bool HasNum => hasNum;

        public int Num { get => num_; set => SetNum(value); }

        public void SetNum(int value)
        {
            hasNum = true;
            num_ = value;
        }

        #endregion
        #region Extensible message support

        /// <summary>
        /// -1 means not computed yet. The first computed value is kept for later calls.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int num = memoizedSerializedSize;

            if (num != -1)
            {
                return num;
            }

            num = 0;

            // Example with Bid = 1, Sid unset and Num = 128: (1+1) + (1+2) = 5 bytes.
            if (HasBid) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Bid); }
            if (HasSid) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Sid); }
            if (HasNum) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Num); }
            memoizedSerializedSize = num;

            return num;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int mayAlreadyCalculateSerializeSize = SerializedSize();

            // An unset field is skipped, so a reader sees its default and its Has flag false.
            if (HasBid) { output.WriteInt32(1, Bid); }
            if (HasSid) { output.WriteInt32(2, Sid); }
            if (HasNum) { output.WriteInt32(3, Num); }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            Iteminfo _res_ = (Iteminfo)_base;
            while (true)
            {
                uint tag = input.ReadTag();

                // Tags 8, 16 and 24 map to fields 1, 2 and 3. A repeated tag overwrites the
                // earlier value.
                switch (tag)
                {
                    case 0:
                        {
                            return _res_;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                    case 8:
                        {
                            _res_.Bid = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            _res_.Sid = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            _res_.Num = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// No field is required.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
    }
}
