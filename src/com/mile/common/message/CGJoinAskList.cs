/*
 * Encodes a message with two optional int64 fields: TeamId as field 1 and TargetPlayerId as field
 * 2. Setters record presence. SerializedSize counts only the present fields and caches the total.
 * WriteTo writes them in field order under the same checks. MergeFrom maps tag 8 to TeamId and tag
 * 16 to TargetPlayerId, skipping any other tags.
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
    public class CGJoinAskList : PacketDistributed
    {

        public const int teamIdFieldNumber = 1;

        /// <summary>
        /// Presence flag for field 1, set by SetTeamId and never cleared.
        /// </summary>
        private bool hasTeamId;

        private long teamId_;

        public const int targetPlayerIdFieldNumber = 2;

        /// <summary>
        /// Presence flag for field 2, so a message can carry a target without a team, or the
        /// reverse.
        /// </summary>
        private bool hasTargetPlayerId;

        private long targetPlayerId_;

        private int memoizedSerializedSize = -1;
        public CGJoinAskList()
        {
        }

        public bool HasTeamId
        {
            get
            {
                return this.hasTeamId;
            }
        }

        public long TeamId
        {
            get
            {
                return this.teamId_;
            }
            set
            {
                this.SetTeamId(value);
            }
        }

        public void SetTeamId(long value)
        {
            this.hasTeamId = true;
            this.teamId_ = value;
        }

        public bool HasTargetPlayerId
        {
            get
            {
                return this.hasTargetPlayerId;
            }
        }

        public long TargetPlayerId
        {
            get
            {
                return this.targetPlayerId_;
            }
            set
            {
                this.SetTargetPlayerId(value);
            }
        }

        public void SetTargetPlayerId(long value)
        {
            this.hasTargetPlayerId = true;
            this.targetPlayerId_ = value;
        }

        public override int SerializedSize()
        {
            // Not recomputed after later setter calls, because nothing resets the cache. Set both
            // ids before the first size or write call.
            int size = this.memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (this.HasTeamId)
            {
                // For example, TeamId 5 gives 2 bytes. A negative id is encoded as a 10-byte
                // varint, giving 11 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, this.TeamId);
            }
            if (this.HasTargetPlayerId)
            {
                // For example, TargetPlayerId 300 gives 1 tag byte + 2 value bytes = 3. With
                // TeamId 5, the total is 5.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, this.TargetPlayerId);
            }
            this.memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasTeamId)
            {
                // Written in the same order and under the same conditions as the size count, so
                // the byte count matches.
                output.WriteInt64(1, this.TeamId);
            }
            if (this.HasTargetPlayerId)
            {
                output.WriteInt64(2, this.TargetPlayerId);
            }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGJoinAskList _otherBase = (CGJoinAskList)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tag 8 is field 1, varint (1 << 3 | 0). Tag 16 is field 2, varint (2 << 3 | 0).
                if (tag != 8u)
                {
                    if (tag != 16u)
                    {
                        // Any other tag is skipped. A repeated field overwrites the value read
                        // earlier.
                        input.SkipField(tag);
                        continue;
                    }
                    _otherBase.TargetPlayerId = input.ReadInt64();
                    continue;
                }
                _otherBase.TeamId = input.ReadInt64();
            }
            return _otherBase;
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
}
