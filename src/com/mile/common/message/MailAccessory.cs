/*
 * Holds three int32 values, Bid, Sid and Num, on fields 1 to 3 as a protocol-buffer message. Each
 * field has a has-flag, so only assigned values are sized, written and counted as present. It is
 * carried as a nested element of GCMailInfo's accessory list, whose size and write code rely on
 * this class's SerializedSize matching what WriteTo emits.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class MailAccessory : PacketDistributed {
        #region Constructors and field initializers
        public MailAccessory() { 
        }

        public const int bidFieldNumber = 1;
        private bool hasBid;
        private int bid_ = 0;
        public const int sidFieldNumber = 2;
        private bool hasSid;
        private int sid_ = 0;
        public const int numFieldNumber = 3;
        private bool hasNum;
        private int num_ = 0;
        #endregion

        public bool HasBid {
            get { return hasBid; }
        }
        public int Bid {
            get { return bid_; }
            set { SetBid(value); }
        }
        public void SetBid(int value) {
            hasBid = true;
            bid_ = value;
        }
 
        public bool HasSid {
            get { return hasSid; }
        }
        public int Sid {
            get { return sid_; }
            set { SetSid(value); }
        }
        public void SetSid(int value) {
            hasSid = true;
            sid_ = value;
        }
 
        public bool HasNum {
            get { return hasNum; }
        }
        public int Num {
            get { return num_; }
            set { SetNum(value); }
        }
        public void SetNum(int value) {
            hasNum = true;
            num_ = value;
        }

        /// <summary>
        /// Cached size, -1 until computed. GCMailInfo uses it as the length prefix, so set all
        /// three fields before the accessory's size is first taken.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (HasBid) {
            // Each field costs a tag byte plus a varint. Values 0 to 127 take 2 bytes, 128 to
            // 16383 take 3, and a negative value takes 11 because int32 is sign-extended to a
            // 10-byte varint. With all three fields set to small values the total is 6.
            size += pb::CodedOutputStream.ComputeInt32Size(1, Bid);
          }
          if (HasSid) {
            size += pb::CodedOutputStream.ComputeInt32Size(2, Sid);
          }
          if (HasNum) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, Num);
          }
          memoizedSerializedSize = size;
          return size;
        }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the cache before writing. Fields go out in number order 1 to 3, the same order
      // SerializedSize counted them.
      int size = SerializedSize();
      if (HasBid) {
        output.WriteInt32(1, Bid);
      }
      if (HasSid) {
        output.WriteInt32(2, Sid);
      }
      if (HasNum) {
        output.WriteInt32(3, Num);
      }
    }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            MailAccessory _this = (MailAccessory)_base;
            while (true) {
                uint tag = input.ReadTag();
                // Tags 8, 16 and 24 are fields 1, 2 and 3 as varints (field × 8). A 0 tag ends the
                // input, other tags are skipped, and a repeated field keeps its last value.
                switch (tag) {
                    case 0: {
                        return _this;
                    }
                    default: {
                        
                        input.SkipField(tag);
                        break;
                    }
                    case 8: {
                        _this.Bid = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        _this.Sid = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        _this.Num = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// No field is required, so every accessory passes, even an empty one.
        /// </summary>
        public override bool IsInitialized() {
          return true;
        }

    }
  #endregion
}
