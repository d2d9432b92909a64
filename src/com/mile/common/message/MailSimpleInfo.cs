/*
 * Holds a summary of one mail as a protocol-buffer message with seven scalar fields: an int64
 * MailUid on 1, a string Title on 2, int32 TempId, State and AccessoryState on 3 to 5, an int64
 * SendTime on 6 and an int32 ContinueTime on 7. Each setter raises a has-flag, and SerializedSize,
 * WriteTo and MergeFrom process only flagged fields, in field-number order. It travels nested
 * inside GCMailList and GCMailNew, whose length prefixes come from this class's cached size, so
 * set its fields before those containers are sized.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class MailSimpleInfo : PacketDistributed {
        #region Constructors and field initializers
        public MailSimpleInfo() { 
        }

        public const int mailUidFieldNumber = 1;
        private bool hasMailUid;
        private long mailUid_ = 0L;
        public const int titleFieldNumber = 2;
        private bool hasTitle;
        /// <summary>
        /// Starts as an empty string with HasTitle false. Assigning an empty string through the
        /// setter still marks the field present, so it is then sent as tag 18 with length 0.
        /// </summary>
        private string title_ = string.Empty;
        public const int tempIdFieldNumber = 3;
        private bool hasTempId;
        private int tempId_ = 0;
        public const int stateFieldNumber = 4;
        private bool hasState;
        private int state_ = 0;
        public const int accessoryStateFieldNumber = 5;
        private bool hasAccessoryState;
        private int accessoryState_ = 0;
        public const int sendTimeFieldNumber = 6;
        private bool hasSendTime;
        /// <summary>
        /// SendTime and MailUid are int64, so they use ComputeInt64Size, WriteInt64 and ReadInt64.
        /// The other numeric fields are int32.
        /// </summary>
        private long sendTime_ = 0L;
        public const int continueTimeFieldNumber = 7;
        private bool hasContinueTime;
        private int continueTime_ = 0;
        #endregion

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

        /// <summary>
        /// Cached size, -1 until computed. No setter resets it, so a change made after the first
        /// SerializedSize call is not reflected in the returned size.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (HasMailUid) {
            // For example, MailUid = 1000 takes 1 tag byte + 2 varint bytes = 3.
            size += pb::CodedOutputStream.ComputeInt64Size(1, MailUid);
          }
          if (HasTitle) {
            // Title "Mail" costs 1 tag + 1 length + 4 UTF-8 bytes = 6.
            size += pb::CodedOutputStream.ComputeStringSize(2, Title);
          }
          if (HasTempId) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, TempId);
          }
          if (HasState) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, State);
          }
          if (HasAccessoryState) {
            size += pb::CodedOutputStream.ComputeInt32Size(5, AccessoryState);
          }
          if (HasSendTime) {
            // SendTime is an int64 varint, so a large value such as 2^40 takes 6 bytes plus its
            // tag.
            size += pb::CodedOutputStream.ComputeInt64Size(6, SendTime);
          }
          if (HasContinueTime) {
            size += pb::CodedOutputStream.ComputeInt32Size(7, ContinueTime);
          }
          memoizedSerializedSize = size;
          return size;
        }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the cache before writing. The containers also call SerializedSize on this instance
      // first, to write the length prefix that comes before these bytes.
      int size = SerializedSize();
      if (HasMailUid) {
        output.WriteInt64(1, MailUid);
      }
      if (HasTitle) {
        output.WriteString(2, Title);
      }
      if (HasTempId) {
        output.WriteInt32(3, TempId);
      }
      if (HasState) {
        output.WriteInt32(4, State);
      }
      if (HasAccessoryState) {
        output.WriteInt32(5, AccessoryState);
      }
      if (HasSendTime) {
        output.WriteInt64(6, SendTime);
      }
      if (HasContinueTime) {
        output.WriteInt32(7, ContinueTime);
      }
    }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            // _base must be a MailSimpleInfo or the cast throws, and fields land on that instance.
            MailSimpleInfo _this = (MailSimpleInfo)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    // A 0 tag signals end of input and returns the filled message. Unlisted tags
                    // are skipped, and a field seen twice keeps its last value.
                    case 0: {
                        return _this;
                    }
                    default: {
                        
                        input.SkipField(tag);
                        break;
                    }
                    case 8: {
                        _this.MailUid = input.ReadInt64();
                        break;
                    }
                    // Tag 18 is field 2, length-delimited (2 × 8 + 2). The other cases are varint
                    // tags equal to field × 8, for example 56 for field 7.
                    case 18: {
                        _this.Title = input.ReadString();
                        break;
                    }
                    case 24: {
                        _this.TempId = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        _this.State = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        _this.AccessoryState = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        _this.SendTime = input.ReadInt64();
                        break;
                    }
                    case 56: {
                        _this.ContinueTime = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// No field is required, so this always returns true. The item checks in GCMailList and
        /// GCMailNew therefore always succeed for this type.
        /// </summary>
        public override bool IsInitialized() {
          return true;
        }

    }
  #endregion
}
