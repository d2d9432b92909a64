/*
 * Encodes a message with two optional fields: int32 Result as field 1 and int64 InviterId as field
 * 2. Each setter marks its field as present. SerializedSize adds the size of each present field
 * and caches the total. WriteTo emits present fields in field-number order. MergeFrom dispatches
 * on tag 8 or 16 and skips anything else.
 */
using System;
using com.game.module;
using com.game.module.fight;
using com.game.summer.core;
using com.game.module.effect;
using com.game.data;
using com.game.module.fight.arpg;
using com.game.module.core;
using com.game.display;
using com.game.module.map;
using com.game.module.fight.vo;
using com.game.manager;
using com.game.vo;
using com.game.utils;
using com.game.module.task;

namespace com.mile.common.message
{
    [System.Serializable]
    public class CGInviteResult : PacketDistributed
    {

        public const int resultFieldNumber = 1;

        /// <summary>
        /// Presence flag for field 1, set only by SetResult.
        /// </summary>
        private bool hasResult;

        private int result_;

        public const int inviterIdFieldNumber = 2;

        /// <summary>
        /// Presence flag for field 2, independent of the Result flag, so either field can be sent
        /// alone.
        /// </summary>
        private bool hasInviterId;

        private long inviterId_;

        private int memoizedSerializedSize = -1;
        public CGInviteResult()
        {
        }

        public bool HasResult
        {
            get
            {
                return this.hasResult;
            }
        }

        public int Result
        {
            get
            {
                return this.result_;
            }
            set
            {
                this.SetResult(value);
            }
        }

        public void SetResult(int value)
        {
            this.hasResult = true;
            this.result_ = value;
        }

        public bool HasInviterId
        {
            get
            {
                return this.hasInviterId;
            }
        }

        public long InviterId
        {
            get
            {
                return this.inviterId_;
            }
            set
            {
                this.SetInviterId(value);
            }
        }

        public void SetInviterId(long value)
        {
            this.hasInviterId = true;
            this.inviterId_ = value;
        }

        public override int SerializedSize()
        {
            // Cached after the first computation. Setting either field afterwards does not update
            // it, so fill both fields first.
            int size = this.memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (this.HasResult)
            {
                // For example, Result 1 takes 2 bytes: the tag for field 1 and one varint byte.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Result);
            }
            if (this.HasInviterId)
            {
                // For example, InviterId 300 adds 1 tag byte + 2 varint bytes = 3, so both fields
                // together come to 5 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, this.InviterId);
            }
            this.memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasResult)
            {
                // Field 1 is written before field 2, following field-number order. Each write is
                // guarded like its size count.
                output.WriteInt32(1, this.Result);
            }
            if (this.HasInviterId)
            {
                output.WriteInt64(2, this.InviterId);
            }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGInviteResult _otherBase = (CGInviteResult)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tag 8 is field 1 (1 << 3 | 0) and goes to Result. Tag 16 is field 2 (2 << 3 | 0)
                // and goes to InviterId.
                if (tag != 8u)
                {
                    if (tag != 16u)
                    {
                        // Unrecognised tags are skipped whole so parsing can continue. A field
                        // seen twice keeps its last value.
                        input.SkipField(tag);
                        continue;
                    }
                    _otherBase.InviterId = input.ReadInt64();
                    continue;
                }
                _otherBase.Result = input.ReadInt32();
            }
            return _otherBase;
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
}
