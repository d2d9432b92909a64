/*
 * Encodes a message with one optional int32, field 1, exposed as TargetID. The property setter or
 * SetTargetID marks the field as present. SerializedSize and WriteTo include the field only when
 * it is present. MergeFrom reads the field from tag 8 and skips every other tag.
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
    public class CGCreateTeam : PacketDistributed
    {

        public const int targetIDFieldNumber = 1;

        /// <summary>
        /// Tracks presence separately from the value. A TargetID of 0 that was set is still sent,
        /// while one never set is left out.
        /// </summary>
        private bool hasTargetID;

        private int targetID_;

        private int memoizedSerializedSize = -1;
        public CGCreateTeam()
        {
        }

        public bool HasTargetID
        {
            get
            {
                return this.hasTargetID;
            }
        }

        public int TargetID
        {
            get
            {
                return this.targetID_;
            }
            set
            {
                this.SetTargetID(value);
            }
        }

        public void SetTargetID(int value)
        {
            this.hasTargetID = true;
            this.targetID_ = value;
        }

        public override int SerializedSize()
        {
            int size = this.memoizedSerializedSize;
            // The cached size is not reset by SetTargetID, so set the field before the first size
            // or write call.
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (this.HasTargetID)
            {
                // For example, TargetID 5 costs 1 tag byte + 1 value byte = 2, and 300 needs 2
                // value bytes, giving 3. An unset field gives a size of 0.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.TargetID);
            }
            this.memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasTargetID)
            {
                // The presence check matches SerializedSize, so the bytes written equal the
                // counted size.
                output.WriteInt32(1, this.TargetID);
            }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGCreateTeam _otherBase = (CGCreateTeam)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tag 8 is field 1 with varint wire type. If field 1 appears twice, the later
                // value overwrites the earlier one.
                if (tag != 8u)
                {
                    input.SkipField(tag);
                    continue;
                }
                _otherBase.TargetID = input.ReadInt32();
            }
            return _otherBase;
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
}
