/*
 * Encodes a message whose only field, number 1, is a repeated int64 list of ids. AddBeInviterIds
 * appends to the list, and beInviterIdsList exposes a read-only view of it. SerializedSize sums
 * each id's varint size plus one tag byte per id. WriteTo emits one tagged entry per id in list
 * order. MergeFrom appends every tag-8 entry it meets, so decoding into a non-empty message
 * extends the existing list.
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
    public class CGInviteJoinTeam : PacketDistributed
    {

        public const int beInviterIdsFieldNumber = 1;

        /// <summary>
        /// Callers reach the list only through the read-only view, the indexer and AddBeInviterIds.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<long> beInviterIds_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();

        private int memoizedSerializedSize = -1;
        public CGInviteJoinTeam()
        {
        }

        public System.Collections.Generic.IList<long> beInviterIdsList
        {
            get
            {
                // Wraps the list rather than exposing it, so callers cannot modify it through this
                // property.
                return Google.ProtocolBuffers.Collections.Lists.AsReadOnly<long>(this.beInviterIds_);
            }
        }

        public int beInviterIdsCount
        {
            get
            {
                return this.beInviterIds_.Count;
            }
        }

        public long GetBeInviterIds(int index)
        {
            return this.beInviterIds_[index];
        }

        public void AddBeInviterIds(long value)
        {
            this.beInviterIds_.Add(value);
        }

        public override int SerializedSize()
        {
            // The cache is not reset by AddBeInviterIds, so add every id before the first size or
            // write call.
            int size = this.memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            int i = 0;
            foreach (long current in this.beInviterIdsList)
            {
                i += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64SizeNoTag(current);
            }
            size += i;
            // Adds one byte per element for tag 8, which fits in a single byte. For example, ids
            // {1, 300} give 1 + 2 = 3 value bytes plus 2 tag bytes = 5. An empty list gives 0.
            size += this.beInviterIds_.Count;
            this.memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            // Each id is written separately with its own tag rather than packed. An empty list
            // writes nothing.
            if (this.beInviterIds_.Count > 0)
            {
                foreach (long current in this.beInviterIdsList)
                {
                    output.WriteInt64(1, current);
                }
            }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGInviteJoinTeam _otherBase = (CGInviteJoinTeam)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Only the tag-8 form is read. Any other tag, including a length-delimited field
                // 1, is skipped. Duplicate ids are kept in arrival order.
                if (tag != 8u)
                {
                    input.SkipField(tag);
                    continue;
                }
                _otherBase.AddBeInviterIds(input.ReadInt64());
            }
            return _otherBase;
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
}
