/*
 * Wraps a repeated list of MailSimpleInfo messages on field 1 as a protocol-buffer message. Each
 * item is serialized as tag, length varint and its own bytes. Parsing reads the items back in
 * order and appends them, and the message counts as initialized only when every item is.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

namespace com.mile.common.message {

  #region Messages
  [global::System.Serializable]
  public class GCMailList : PacketDistributed {
        #region Constructors and field initializers
        public GCMailList() { 
        }

        public const int mailListFieldNumber = 1;
        private PopsicleList<MailSimpleInfo> mailList_ = new PopsicleList<MailSimpleInfo>();
        #endregion

        /// <summary>
        /// Returns a read-only list. New items go in through AddMailList, and GetMailList takes an
        /// index from 0 to mailListCount - 1.
        /// </summary>
        public IList<MailSimpleInfo> mailListList {
            get { return pbc::Lists.AsReadOnly(mailList_); }
    
        }
        public int mailListCount {
            get { return mailList_.Count; }
        }
        public MailSimpleInfo GetMailList(int index) {
            return mailList_[index];
        }
        public void AddMailList(MailSimpleInfo value) {
            mailList_.Add(value);
        }

        /// <summary>
        /// Cached size, -1 until computed. AddMailList does not reset it, so add every item before
        /// the first SerializedSize or WriteTo call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          
          foreach (MailSimpleInfo element in mailListList) {
            int messageSize = element.SerializedSize();
            // ComputeTagSize(1) is 1 byte, so an item with a 12-byte body adds 1 + 1 + 12 = 14. An
            // empty list yields size 0 and no bytes.
            size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
          }
          memoizedSerializedSize = size;
          return size;
        }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      
      foreach (MailSimpleInfo element in mailListList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        // The length prefix is each item's own cached size, followed by exactly that item's bytes.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            GCMailList _this = (GCMailList)_base;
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
                    // Tag 10 is field 1, length-delimited (1 × 8 + 2). Each occurrence appends one
                    // new item, and any other nonzero tag is skipped.
                    case 10: {
                        MailSimpleInfo val = new MailSimpleInfo();
                        input.ReadMessage(val);
                        _this.AddMailList(val);
                        break;
                    }
                }
            }
        }

        public override bool IsInitialized() {
          foreach (MailSimpleInfo element in mailListList) {
            if (!element.IsInitialized()) return false;
          }
          return true;
        }

    }
  #endregion
}
