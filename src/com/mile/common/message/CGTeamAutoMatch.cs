/*
 * Defines a message with no fields on PacketDistributed. Its encoded size is always zero, WriteTo
 * produces no bytes, and MergeFrom reads and discards every field until the end tag.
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
    public class CGTeamAutoMatch : PacketDistributed
    {

        /// <summary>
        /// Holds -1 before the size is first computed and 0 after that.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public CGTeamAutoMatch()
        {
        }

        public override int SerializedSize()
        {
            int size = this.memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;

            this.memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            // Only primes the size cache, because there is nothing to write.
            int size = this.SerializedSize();
        }

        /// <summary>
        /// Parses into and returns _base rather than this. A _base of another type makes the cast
        /// throw.
        /// </summary>
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGTeamAutoMatch _otherBase = (CGTeamAutoMatch)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag != 0u)
                {
                    // Each field present in the input is skipped, so extra data is consumed
                    // without effect.
                    input.SkipField(tag);
                    continue;
                }
                break;
            }
            return _otherBase;
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
}
