/*
 * Encodes a message with one optional int64, field 1, exposed as PlayerID. The setter records
 * presence. SerializedSize and WriteTo include the field only when it has been set. MergeFrom
 * assigns it from tag 8 and skips every other tag.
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
    public class CGSwapCaptain : PacketDistributed
    {

        public const int playerIDFieldNumber = 1;

        /// <summary>
        /// Presence flag for field 1, set by SetPlayerID. A PlayerID of 0 that was set is still
        /// encoded.
        /// </summary>
        private bool hasPlayerID;

        private long playerID_;

        private int memoizedSerializedSize = -1;
        public CGSwapCaptain()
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
            // The size is cached on the first call and is not reset when PlayerID changes, so set
            // it first.
            int size = this.memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (this.HasPlayerID)
            {
                // For example, PlayerID 5 gives 2 bytes and 300 gives 3. A negative id is a
                // 10-byte varint, giving 11 bytes.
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
                // Written only when present, matching the size count.
                output.WriteInt64(1, this.PlayerID);
            }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGSwapCaptain _otherBase = (CGSwapCaptain)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tag 8 is field 1 as a varint. Other tags are skipped, and a second field 1
                // overwrites the first.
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
