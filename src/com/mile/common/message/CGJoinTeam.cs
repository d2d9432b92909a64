/*
 * Encodes a message with one optional int64, field 1, exposed as PlayerId. SetPlayerId or the
 * property setter marks the field as present. SerializedSize and WriteTo include the field only
 * when it is present. MergeFrom reads tag 8 into PlayerId and skips other tags.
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
    public class CGJoinTeam : PacketDistributed
    {

        public const int playerIdFieldNumber = 1;

        /// <summary>
        /// Keeps an unset PlayerId out of the output while still sending an explicitly set 0.
        /// </summary>
        private bool hasPlayerId;

        private long playerId_;

        private int memoizedSerializedSize = -1;
        public CGJoinTeam()
        {
        }

        public bool HasPlayerId
        {
            get
            {
                return this.hasPlayerId;
            }
        }

        public long PlayerId
        {
            get
            {
                return this.playerId_;
            }
            set
            {
                this.SetPlayerId(value);
            }
        }

        public void SetPlayerId(long value)
        {
            this.hasPlayerId = true;
            this.playerId_ = value;
        }

        public override int SerializedSize()
        {
            // Cached on the first call and not reset by SetPlayerId, so set the id before
            // serializing.
            int size = this.memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (this.HasPlayerId)
            {
                // Counts the tag byte plus the int64 varint. For example, PlayerId 1 gives 2
                // bytes, 300 gives 3, and a negative id gives 11.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, this.PlayerId);
            }
            this.memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasPlayerId)
            {
                // Guarded exactly like the size count, so the bytes written equal SerializedSize.
                output.WriteInt64(1, this.PlayerId);
            }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGJoinTeam _otherBase = (CGJoinTeam)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tag 8 is field 1 as a varint. If the field repeats, the last value wins.
                if (tag != 8u)
                {
                    input.SkipField(tag);
                    continue;
                }
                _otherBase.PlayerId = input.ReadInt64();
            }
            return _otherBase;
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
}
