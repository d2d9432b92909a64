/*
 * Holds one int32 value, Sid, as a protocol-buffer message on field 1. The setter raises a
 * has-flag, and SerializedSize, WriteTo and MergeFrom include the field only when that flag is
 * set, so a Sid that was never assigned is left out rather than sent as zero.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class CGReceiveWelfare : PacketDistributed {
        #region Constructors and field initializers
        public CGReceiveWelfare() { 
        }

        public const int sidFieldNumber = 1;
        private bool hasSid;
        private int sid_ = 0;
        #endregion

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

        /// <summary>
        /// Cached byte count, where -1 means not yet computed. SetSid does not reset it, so assign
        /// Sid before the first SerializedSize or WriteTo call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (HasSid) {
            // The size is a tag byte plus a varint. Sid = 300 gives 1 + 2 = 3 bytes. A negative
            // Sid is sign-extended to a 10-byte varint, so it costs 11.
            size += pb::CodedOutputStream.ComputeInt32Size(1, Sid);
          }
          memoizedSerializedSize = size;
          return size;
        }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSid) {
        output.WriteInt32(1, Sid);
      }
    }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            CGReceiveWelfare _this = (CGReceiveWelfare)_base;
            while (true) {
                uint tag = input.ReadTag();
                // ReadTag yields 0 at end of input, which returns the filled message. Tag 8 is
                // field 1 as a varint (1 × 8 + 0), and any other tag is skipped.
                switch (tag) {
                    case 0: {
                        return _this;
                    }
                    default: {
                        
                        input.SkipField(tag);
                        break;
                    }
                    case 8: {
                        _this.Sid = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        public override bool IsInitialized() {
          return true;
        }

    }
  #endregion
}
