/*
 * Encodes a message with two optional fields: int32 Reason as field 1 and int64 BeLeaveMember as
 * field 2. Each setter sets its own presence flag. SerializedSize sums the present fields and
 * caches the result. WriteTo emits them in field order. MergeFrom routes tag 8 to Reason and tag
 * 16 to BeLeaveMember and skips the rest.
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
    public class CGLeaveTeam : PacketDistributed
    {

        public const int reasonFieldNumber = 1;

        /// <summary>
        /// Presence flag for field 1. A Reason that was never set is omitted entirely rather than
        /// sent as 0.
        /// </summary>
        private bool hasReason;

        private int reason_;

        public const int beLeaveMemberFieldNumber = 2;

        /// <summary>
        /// Presence flag for field 2, independent of the Reason flag, so either field may be sent
        /// alone.
        /// </summary>
        private bool hasBeLeaveMember;

        private long beLeaveMember_;

        private int memoizedSerializedSize = -1;
        public CGLeaveTeam()
        {
        }

        public bool HasReason
        {
            get
            {
                return this.hasReason;
            }
        }

        public int Reason
        {
            get
            {
                return this.reason_;
            }
            set
            {
                this.SetReason(value);
            }
        }

        public void SetReason(int value)
        {
            this.hasReason = true;
            this.reason_ = value;
        }

        public bool HasBeLeaveMember
        {
            get
            {
                return this.hasBeLeaveMember;
            }
        }

        public long BeLeaveMember
        {
            get
            {
                return this.beLeaveMember_;
            }
            set
            {
                this.SetBeLeaveMember(value);
            }
        }

        public void SetBeLeaveMember(long value)
        {
            this.hasBeLeaveMember = true;
            this.beLeaveMember_ = value;
        }

        public override int SerializedSize()
        {
            // Neither setter resets the cache, so both fields must be set before the first size or
            // write call.
            int size = this.memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (this.HasReason)
            {
                // For example, Reason 2 takes 2 bytes. A negative Reason is sign-extended to a
                // 10-byte varint, taking 11 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Reason);
            }
            if (this.HasBeLeaveMember)
            {
                // For example, BeLeaveMember 300 adds 1 + 2 = 3 bytes, so with Reason 2 the
                // message is 5 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, this.BeLeaveMember);
            }
            this.memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasReason)
            {
                // Writes follow field-number order and mirror the size checks.
                output.WriteInt32(1, this.Reason);
            }
            if (this.HasBeLeaveMember)
            {
                output.WriteInt64(2, this.BeLeaveMember);
            }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGLeaveTeam _otherBase = (CGLeaveTeam)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tag 8 is field 1 (1 << 3 | 0). Tag 16 is field 2 (2 << 3 | 0).
                if (tag != 8u)
                {
                    if (tag != 16u)
                    {
                        // Unknown tags are skipped. A field seen twice keeps its later value.
                        input.SkipField(tag);
                        continue;
                    }
                    _otherBase.BeLeaveMember = input.ReadInt64();
                    continue;
                }
                _otherBase.Reason = input.ReadInt32();
            }
            return _otherBase;
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
}
