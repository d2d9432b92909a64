/*
 * Encodes a message with one optional int64, field 1, exposed as PlayerID. Setting PlayerID marks
 * the field as present. SerializedSize and WriteTo include it only when present. MergeFrom reads
 * it back from tag 8 and skips anything else.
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
    public class CGGetPlayerTeamStatus : PacketDistributed
    {

        public const int playerIDFieldNumber = 1;

        /// <summary>
        /// Presence flag for field 1. An unset PlayerID contributes no bytes; a PlayerID set to 0
        /// contributes two.
        /// </summary>
        private bool hasPlayerID;

        private long playerID_;

        private int memoizedSerializedSize = -1;
        public CGGetPlayerTeamStatus()
        {
        }

        public bool HasPlayerID
        {
            get
            {
                return this.hasPlayerID;
            }
        }

        public long PlayerID
        {
            get
            {
                return this.playerID_;
            }
            set
            {
                this.SetPlayerID(value);
            }
        }

        public void SetPlayerID(long value)
        {
            this.hasPlayerID = true;
            this.playerID_ = value;
        }

        public override int SerializedSize()
        {
            // The cache is filled on the first call and never reset, so set PlayerID before
            // computing the size or writing.
            int size = this.memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (this.HasPlayerID)
            {
                // Counts the tag byte plus the int64 varint. For example, PlayerID 300 gives 1 + 2
                // = 3 bytes, and a negative id gives 1 + 10 = 11 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, this.PlayerID);
            }
            this.memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasPlayerID)
            {
                // Guarded like the size count, so output length matches SerializedSize.
                output.WriteInt64(1, this.PlayerID);
            }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGGetPlayerTeamStatus _otherBase = (CGGetPlayerTeamStatus)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tag 8 is field 1 with varint wire type. A second occurrence overwrites the
                // first, and other tags are skipped.
                if (tag != 8u)
                {
                    input.SkipField(tag);
                    continue;
                }
                _otherBase.PlayerID = input.ReadInt64();
            }
            return _otherBase;
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
}
