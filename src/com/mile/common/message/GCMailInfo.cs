/*
 * Carries one mail's details as a protocol-buffer message: nine scalar fields (numbers 1 to 9),
 * each with a has-flag, plus two repeated fields, string parameters on 10 and nested MailAccessory
 * messages on 11. SerializedSize adds up the wire size of the set scalars and of every list
 * element, then caches the total. WriteTo emits the same fields in field-number order, writing
 * each accessory as a length-prefixed block whose length comes from that accessory's own cached
 * size. MergeFrom reads tags until end of input, overwriting scalars and appending list items, and
 * IsInitialized passes only when every accessory does.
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
  public class GCMailInfo : PacketDistributed {
        #region Constructors and field initializers
        public GCMailInfo() { 
        }

        /// <summary>
        /// Each FieldNumber constant must agree with the literal number passed to the Compute and
        /// Write calls and with the tag values in MergeFrom. Changing one field number means
        /// changing all three places.
        /// </summary>
        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_ = 0;
        public const int mailUidFieldNumber = 2;
        private bool hasMailUid;
        private long mailUid_ = 0L;
        public const int stateFieldNumber = 3;
        private bool hasState;
        private int state_ = 0;
        public const int accessoryStateFieldNumber = 4;
        private bool hasAccessoryState;
        private int accessoryState_ = 0;
        public const int sendTimeFieldNumber = 5;
        private bool hasSendTime;
        private long sendTime_ = 0L;
        public const int continueTimeFieldNumber = 6;
        private bool hasContinueTime;
        private int continueTime_ = 0;
        public const int titleFieldNumber = 7;
        private bool hasTitle;
        private string title_ = string.Empty;
        public const int contentFieldNumber = 8;
        private bool hasContent;
        private string content_ = string.Empty;
        public const int tempIdFieldNumber = 9;
        private bool hasTempId;
        private int tempId_ = 0;
        public const int contentParamFieldNumber = 10;
        /// <summary>
        /// Repeated fields have no has-flag. An empty list is simply written as nothing, and this
        /// class only offers appending through the Add methods below.
        /// </summary>
        private PopsicleList<string> contentParam_ = new PopsicleList<string>();
        public const int accessoryListFieldNumber = 11;
        private PopsicleList<MailAccessory> accessoryList_ = new PopsicleList<MailAccessory>();
        #endregion

        public bool HasResult {
            get { return hasResult; }
        }
        public int Result {
            get { return result_; }
            set { SetResult(value); }
        }
        /// <summary>
        /// Setting any value, including 0, marks the field present, so it is written from then on.
        /// No member of this class clears a has-flag.
        /// </summary>
        public void SetResult(int value) {
            hasResult = true;
            result_ = value;
        }
 
        public bool HasMailUid {
            get { return hasMailUid; }
        }
        public long MailUid {
            get { return mailUid_; }
            set { SetMailUid(value); }
        }
        public void SetMailUid(long value) {
            hasMailUid = true;
            mailUid_ = value;
        }
 
        public bool HasState {
            get { return hasState; }
        }
        public int State {
            get { return state_; }
            set { SetState(value); }
        }
        public void SetState(int value) {
            hasState = true;
            state_ = value;
        }
 
        public bool HasAccessoryState {
            get { return hasAccessoryState; }
        }
        public int AccessoryState {
            get { return accessoryState_; }
            set { SetAccessoryState(value); }
        }
        public void SetAccessoryState(int value) {
            hasAccessoryState = true;
            accessoryState_ = value;
        }
 
        public bool HasSendTime {
            get { return hasSendTime; }
        }
        public long SendTime {
            get { return sendTime_; }
            set { SetSendTime(value); }
        }
        public void SetSendTime(long value) {
            hasSendTime = true;
            sendTime_ = value;
        }
 
        public bool HasContinueTime {
            get { return hasContinueTime; }
        }
        public int ContinueTime {
            get { return continueTime_; }
            set { SetContinueTime(value); }
        }
        public void SetContinueTime(int value) {
            hasContinueTime = true;
            continueTime_ = value;
        }
 
        public bool HasTitle {
            get { return hasTitle; }
        }
        public string Title {
            get { return title_; }
            set { SetTitle(value); }
        }
        public void SetTitle(string value) {
            hasTitle = true;
            title_ = value;
        }
 
        public bool HasContent {
            get { return hasContent; }
        }
        public string Content {
            get { return content_; }
            set { SetContent(value); }
        }
        public void SetContent(string value) {
            hasContent = true;
            content_ = value;
        }
 
        public bool HasTempId {
            get { return hasTempId; }
        }
        public int TempId {
            get { return tempId_; }
            set { SetTempId(value); }
        }
        public void SetTempId(int value) {
            hasTempId = true;
            tempId_ = value;
 
        }

        /// <summary>
        /// Returns a read-only list. New items go in through AddContentParam, and GetContentParam
        /// takes an index from 0 to contentParamCount - 1.
        /// </summary>
        public IList<string> contentParamList {
            get { return pbc::Lists.AsReadOnly(contentParam_); }
    
        }
        public int contentParamCount {
            get { return contentParam_.Count; }
        }
        public string GetContentParam(int index) {
            return contentParam_[index];
        }
        public void AddContentParam(string value) {
            contentParam_.Add(value);
        }

        /// <summary>
        /// Read-only list of nested accessories. Each one is sized and written through that
        /// MailAccessory's own SerializedSize and WriteTo.
        /// </summary>
        public IList<MailAccessory> accessoryListList {
            get { return pbc::Lists.AsReadOnly(accessoryList_); }
    
        }
        public int accessoryListCount {
            get { return accessoryList_.Count; }
        }
        public MailAccessory GetAccessoryList(int index) {
            return accessoryList_[index];
        }
        public void AddAccessoryList(MailAccessory value) {
            accessoryList_.Add(value);
        }

        /// <summary>
        /// Cached total, -1 until first computed. Neither the setters nor the Add methods reset it,
        /// so fill the message completely before the first SerializedSize or WriteTo call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (HasResult) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
          }
          if (HasMailUid) {
            // An int64 field costs a 1-byte tag plus a varint of 1 to 10 bytes. For example,
            // MailUid = 1000 takes 1 + 2 = 3 bytes.
            size += pb::CodedOutputStream.ComputeInt64Size(2, MailUid);
          }
          if (HasState) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, State);
          }
          if (HasAccessoryState) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, AccessoryState);
          }
          if (HasSendTime) {
            size += pb::CodedOutputStream.ComputeInt64Size(5, SendTime);
          }
          if (HasContinueTime) {
            size += pb::CodedOutputStream.ComputeInt32Size(6, ContinueTime);
          }
          if (HasTitle) {
            // A string costs tag + varint length + UTF-8 bytes. Title "Hi" is 1 + 1 + 2 = 4 bytes,
            // and non-ASCII characters take more than one byte each.
            size += pb::CodedOutputStream.ComputeStringSize(7, Title);
          }
          if (HasContent) {
            size += pb::CodedOutputStream.ComputeStringSize(8, Content);
          }
          if (HasTempId) {
            size += pb::CodedOutputStream.ComputeInt32Size(9, TempId);
          }
          {
            // ComputeStringSize without a field number counts only the length prefix and the
            // string bytes, so the tags are added separately below.
            int dataSize = 0;
            foreach (string element in contentParamList) {
              dataSize += pb::CodedOutputStream.ComputeStringSize(element);
            }
            size += dataSize;
            // Adds one tag byte per element, because tag 82 (field 10, length-delimited) fits in a
            // single varint byte. For example, the params "ab" and "xyz" give 3 + 4 = 7 data bytes
            // plus 2 tags, 9 in total.
            size += contentParam_.Count;
          }
          foreach (MailAccessory element in accessoryListList) {
            int messageSize = element.SerializedSize();
            // Each accessory costs tag + length varint + body. An accessory with Bid 5, Sid 7 and
            // Num 1 has a 6-byte body, so it adds 1 + 1 + 6 = 8 bytes. element.SerializedSize also
            // caches that accessory's own size.
            size += pb::CodedOutputStream.ComputeTagSize(accessoryListFieldNumber) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
          }
          memoizedSerializedSize = size;
          return size;
        }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Calling SerializedSize here computes and caches the size of this message and of each
      // nested accessory before any byte is written.
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasMailUid) {
        output.WriteInt64(2, MailUid);
      }
      if (HasState) {
        output.WriteInt32(3, State);
      }
      if (HasAccessoryState) {
        output.WriteInt32(4, AccessoryState);
      }
      if (HasSendTime) {
        output.WriteInt64(5, SendTime);
      }
      if (HasContinueTime) {
        output.WriteInt32(6, ContinueTime);
      }
      if (HasTitle) {
        output.WriteString(7, Title);
      }
      if (HasContent) {
        output.WriteString(8, Content);
      }
      if (HasTempId) {
        output.WriteInt32(9, TempId);
      }
      // Each string is written with its own field-10 tag rather than packed together. The Count
      // check only skips the loop when the list is empty.
      if (contentParam_.Count > 0) {
        foreach (string element in contentParamList) {
          output.WriteString(contentParamFieldNumber, element);
        }
      }
      foreach (MailAccessory element in accessoryListList) {
        output.WriteTag(accessoryListFieldNumber, pb::WireFormat.WireType.LengthDelimited);
        // The length prefix comes from the accessory's cached size. It matches the bytes
        // element.WriteTo then writes only if the accessory is not changed after its size was
        // first computed.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            // Fields are read into _base, which must be a GCMailInfo or the cast throws. The
            // instance this method is called on is changed only if it is the one passed as _base.
            GCMailInfo _this = (GCMailInfo)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    // ReadTag yields 0 at end of input, which ends the loop and returns the filled
                    // message. Tags not listed fall to default and are skipped, so input with
                    // field numbers this class does not know still parses.
                    case 0: {
                        return _this;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                    // A tag value is field number × 8 plus wire type. So 8 is field 1 as a varint,
                    // 58 is field 7 length-delimited (7 × 8 + 2), and 90 is field 11
                    // length-delimited.
                    case 8: {
                        // Scalar cases go through the setters, so a field that appears twice keeps
                        // its last value and its has-flag becomes true.
                        _this.Result = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        _this.MailUid = input.ReadInt64();
                        break;
                    }
                    case 24: {
                        _this.State = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        _this.AccessoryState = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        _this.SendTime = input.ReadInt64();
                        break;
                    }
                    case 48: {
                        _this.ContinueTime = input.ReadInt32();
                        break;
                    }
                    case 58: {
                        _this.Title = input.ReadString();
                        break;
                    }
                    case 66: {
                        _this.Content = input.ReadString();
                        break;
                    }
                    case 72: {
                        _this.TempId = input.ReadInt32();
                        break;
                    }
                    case 82: {
                        // Repeated fields append, so merging into a message that already holds
                        // items adds to them rather than replacing them.
                        _this.AddContentParam(input.ReadString());
                        break;
                    }
                    case 90: {
                        // A fresh accessory is filled from the length-delimited block and then
                        // appended, so each occurrence of tag 90 yields one new list entry.
                        MailAccessory val = new MailAccessory();
                        input.ReadMessage(val);
                        _this.AddAccessoryList(val);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The scalars have no required check, so the result depends only on the accessories. An
        /// empty list returns true.
        /// </summary>
        public override bool IsInitialized() {
          foreach (MailAccessory element in accessoryListList) {
            if (!element.IsInitialized()) return false;
          }
          return true;
        }

    }
  #endregion
}
