/*
 * Encodes a message with one optional int32, field 1, exposed as Type. SetType or the property
 * setter marks the field as present. SerializedSize and WriteTo include it only then. MergeFrom
 * restores it from tag 8 and skips any other tags.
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
    public class CGEnterDungeonAnswer : PacketDistributed
    {

        public const int typeFieldNumber = 1;

        /// <summary>
        /// Set only by SetType and never cleared. This lets a Type of 0 that was set still be
        /// written.
        /// </summary>
        private bool hasType;

        private int type_;

        private int memoizedSerializedSize = -1;
        public CGEnterDungeonAnswer()
        {
        }

        public bool HasType
        {
            get
            {
                return this.hasType;
            }
        }

        public int Type
        {
            get
            {
                return this.type_;
            }
            set
            {
                this.SetType(value);
            }
        }

        public void SetType(int value)
        {
            this.hasType = true;
            this.type_ = value;
        }

        public override int SerializedSize()
        {
            // Once computed, the size is cached and a later SetType does not change it. Assign
            // Type before serializing.
            int size = this.memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (this.HasType)
            {
                // For example, Type 1 takes 2 bytes (tag plus one varint byte). A negative Type
                // takes 11 bytes because int32 varints are sign-extended to 64 bits.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Type);
            }
            this.memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasType)
            {
                // Written under the same condition as the size count, keeping the two in step.
                output.WriteInt32(1, this.Type);
            }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGEnterDungeonAnswer _otherBase = (CGEnterDungeonAnswer)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tag 8 is field 1 as a varint (1 << 3 | 0). Other tags are skipped, and a
                // repeated field 1 leaves the last value.
                if (tag != 8u)
                {
                    input.SkipField(tag);
                    continue;
                }
                _otherBase.Type = input.ReadInt32();
            }
            return _otherBase;
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
}
