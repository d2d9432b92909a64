/*
 * Encodes and decodes a protocol-buffer message with three optional fields: a 64-bit group id
 * (field 1), a group name (field 2) and a player name (field 3). Each field pairs a value with a
 * has-flag that its setter raises. SerializedSize and WriteTo include a field only when its flag
 * is set, and both visit the fields in field-number order. MergeFrom reads tags from a
 * CodedInputStream into the message passed as _base, going through the same setters.
 */
namespace com.mile.common.message {
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;
    using System;
    using System.Security;

    [Serializable]
    public class GCPushInviteJoinMsg : PacketDistributed {
        private bool hasPlayerName;
        private bool hasWarGroupId;
        private bool hasWarGroupName;
        /// <summary>
        /// -1 means the size has not been computed. No setter resets it, so fields must be set
        /// before the first SerializedSize or WriteTo call for the cached count to match the
        /// output.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public const int playerNameFieldNumber = 3;
        private string playerName_ = string.Empty;
        private long warGroupId_;
        public const int warGroupIdFieldNumber = 1;
        public const int warGroupNameFieldNumber = 2;
        private string warGroupName_ = string.Empty;

        public GCPushInviteJoinMsg() {
        }

        public override int SerializedSize() {
            int memoizedSerializedSize = this.memoizedSerializedSize;
            if (memoizedSerializedSize != -1) {
                return memoizedSerializedSize;
            }
            memoizedSerializedSize = 0;
            if (this.HasWarGroupId) {
                // Tag byte plus a varint value. For example, id 300 needs two varint bytes, so
                // this adds 1 + 2 = 3 bytes.
                memoizedSerializedSize += CodedOutputStream.ComputeInt64Size(1, this.WarGroupId);
            }
            if (this.HasWarGroupName) {
                // Tag byte, varint length, then the UTF-8 bytes. A six-character ASCII name adds 1
                // + 1 + 6 = 8 bytes.
                memoizedSerializedSize += CodedOutputStream.ComputeStringSize(2, this.WarGroupName);
            }
            if (this.HasPlayerName) {
                memoizedSerializedSize += CodedOutputStream.ComputeStringSize(3, this.PlayerName);
            }
            this.memoizedSerializedSize = memoizedSerializedSize;
            return memoizedSerializedSize;
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
            // Values are stored into _base, not into this instance. The cast throws
            // InvalidCastException if _base is a different message type.
            GCPushInviteJoinMsg msg = (GCPushInviteJoinMsg)_base;
            while (true) {
                uint num = input.ReadTag();
                switch (num) {
                    case 0:
                        return msg;

                    default: {
                        // A tag is the field number shifted left three bits, OR the wire type. So
                        // 8 is field 1 as a varint, 18 is field 2 length-delimited (2<<3|2), and
                        // 26 is field 3 length-delimited. A repeated field overwrites the earlier
                        // value.
                        if (num == 8) {
                            msg.WarGroupId = input.ReadInt64();
                        } else if (num == 18) {
                            msg.WarGroupName = input.ReadString();
                        } else if (num == 26) {
                            msg.PlayerName = input.ReadString();
                        } else {
                            // Unknown tags, and known fields arriving with another wire type, are
                            // skipped and not kept.
                            input.SkipField(num);
                        }
                        break;
                    }
                }
            }
        }

        public override bool IsInitialized() {
            return true;
        }

        public void SetPlayerName(string value) {
            // The flag is raised for any value, so a player name set explicitly to the empty
            // string is still written, as tag plus a zero length.
            this.hasPlayerName = true;
            this.playerName_ = value;
        }

        public void SetWarGroupId(long value) {
            this.hasWarGroupId = true;
            this.warGroupId_ = value;
        }

        public void SetWarGroupName(string value) {
            this.hasWarGroupName = true;
            this.warGroupName_ = value;
        }

        public override void WriteTo(CodedOutputStream output) {
            // Computes and caches the size before any field is written.
            int num = this.SerializedSize();
            if (this.HasWarGroupId) {
                output.WriteInt64(1, this.WarGroupId);
            }
            if (this.HasWarGroupName) {
                output.WriteString(2, this.WarGroupName);
            }
            if (this.HasPlayerName) {
                output.WriteString(3, this.PlayerName);
            }
        }

        public bool HasPlayerName {
            get {
                return this.hasPlayerName;
            }
        }

        public bool HasWarGroupId {
            get {
                return this.hasWarGroupId;
            }
        }

        public bool HasWarGroupName {
            get {
                return this.hasWarGroupName;
            }
        }

        public string PlayerName {
            get {
                return this.playerName_;
            }
            set {
                this.SetPlayerName(value);
            }
        }

        public long WarGroupId {
            get {
                return this.warGroupId_;
            }
            set {
                this.SetWarGroupId(value);
            }
        }

        public string WarGroupName {
            get {
                return this.warGroupName_;
            }
            set {
                this.SetWarGroupName(value);
            }
        }
    }
}
