/*
 * Carries an optional int64 DelMailUid on field 1 and a nested MailSimpleInfo on field 2 as a
 * protocol-buffer message. The nested message starts as an empty MailSimpleInfo and is sized and
 * written on every call, whether or not SetNewMail was used. IsInitialized checks it only when it
 * was set.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GCMailNew : PacketDistributed {
        #region Constructors and field initializers
        public GCMailNew() { 
        }

        public const int delMailUidFieldNumber = 1;
        private bool hasDelMailUid;
        private long delMailUid_ = 0L;
        public const int newMailFieldNumber = 2;
        private bool hasNewMail;
        /// <summary>
        /// Starts non-null, so NewMail can be read or serialized without a prior SetNewMail.
        /// HasNewMail stays false until the setter runs.
        /// </summary>
        private MailSimpleInfo newMail_ = new MailSimpleInfo();
        #endregion

        public bool HasDelMailUid {
            get { return hasDelMailUid; }
        }
        public long DelMailUid {
            get { return delMailUid_; }
            set { SetDelMailUid(value); }
        }
        public void SetDelMailUid(long value) {
            hasDelMailUid = true;
            delMailUid_ = value;
        }
 
        public bool HasNewMail {
            get { return hasNewMail; }
        }
        public MailSimpleInfo NewMail {
            get { return newMail_; }
            set { SetNewMail(value); }
        }
        public void SetNewMail(MailSimpleInfo value) {
            hasNewMail = true;
            newMail_ = value;
        }

        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (HasDelMailUid) {
            // DelMailUid is counted only when set: for example, 1000 takes 1 tag byte + 2 varint
            // bytes = 3.
            size += pb::CodedOutputStream.ComputeInt64Size(1, DelMailUid);
          }
          {
            // Counted whether or not NewMail was set. With the default empty MailSimpleInfo the
            // body is 0 bytes, so field 2 still adds 1 tag byte + 1 length byte = 2.
            int messageSize = NewMail.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
          }
          memoizedSerializedSize = size;
          return size;
        }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasDelMailUid) {
        output.WriteInt64(1, DelMailUid);
      }
      // Written even when HasNewMail is false, which matches the size counted in SerializedSize.
      // An empty nested message goes out as tag 18 followed by length 0.
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) NewMail.SerializedSize());
      NewMail.WriteTo(output);
    }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            GCMailNew _this = (GCMailNew)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return _this;
                    }
                    default: {
                        
                        input.SkipField(tag);
                        break;
                    }
                    case 8: {
                        _this.DelMailUid = input.ReadInt64();
                        break;
                    }
                    // Tag 18 is field 2, length-delimited. A second occurrence replaces the
                    // earlier nested message with a fresh one rather than merging into it.
                    case 18: {
                        MailSimpleInfo val = new MailSimpleInfo();
                        input.ReadMessage(val);
                        _this.NewMail = val;
                        break;
                    }
                }
            }
        }

        public override bool IsInitialized() {
          // An unset NewMail is not checked here, even though it is still written.
          if (HasNewMail) {
            if (!NewMail.IsInitialized()) return false;
          }
          return true;
        }

    }
  #endregion
}
