/*
 * Encodes a message with one optional int32, field 1, exposed as TargetId. SetTargetId or the
 * property setter marks the field as present. SerializedSize and WriteTo count and emit the field
 * only when it is present. MergeFrom fills it from tag 8 and skips every other tag.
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
    public class CGPlayerAutoMatch : PacketDistributed
    {

        public const int targetIdFieldNumber = 1;

        /// <summary>
        /// Presence flag for field 1. Once set it is never cleared, so the field stays in the
        /// output.
        /// </summary>
        private bool hasTargetId;

        private int targetId_;

        private int memoizedSerializedSize = -1;
        public CGPlayerAutoMatch()
        {
        }

        public bool HasTargetId
        {
            get
            {
                return this.hasTargetId;
            }
        }

        public int TargetId
        {
            get
            {
                return this.targetId_;
            }
            set
            {
                this.SetTargetId(value);
            }
        }

        public void SetTargetId(int value)
        {
            this.hasTargetId = true;
            this.targetId_ = value;
        }

        public override int SerializedSize()
        {
            // The first result is cached and not recomputed after SetTargetId, so the field must
            // be set beforehand.
            int size = this.memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (this.HasTargetId)
            {
                // For example, TargetId 200 needs 2 varint bytes, giving 1 + 2 = 3. TargetId 1
                // gives 2 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.TargetId);
            }
            this.memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasTargetId)
            {
                // Emitted only when present, in step with the size count above.
                output.WriteInt32(1, this.TargetId);
            }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGPlayerAutoMatch _otherBase = (CGPlayerAutoMatch)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tag 8 is field 1 with varint wire type (1 << 3 | 0). A repeated field
                // overwrites, and unknown tags are skipped.
                if (tag != 8u)
                {
                    input.SkipField(tag);
                    continue;
                }
                _otherBase.TargetId = input.ReadInt32();
            }
            return _otherBase;
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
}
