/*
 * Encodes a message with an int32 field 1 (State) and a nested Vector3Info field 2 (Pos). Setters
 * mark fields as present. SerializedSize computes the byte count and caches it. WriteTo emits
 * field 1 only when it was set, but it always emits field 2 as a length-prefixed Vector3Info.
 * MergeFrom reads both fields back by tag. IsInitialized looks inside the position only after
 * SetPos has run.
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
    public class CGCaptainHangup : PacketDistributed
    {

        public const int stateFieldNumber = 1;

        /// <summary>
        /// Set to true by SetState and never cleared. It decides whether field 1 is counted and
        /// written.
        /// </summary>
        private bool hasState;

        private int state_;

        public const int posFieldNumber = 2;

        private bool hasPos;

        /// <summary>
        /// Starts as a new Vector3Info rather than null, so Pos can be read and serialized even if
        /// SetPos was never called.
        /// </summary>
        private Vector3Info pos_ = new Vector3Info();

        private int memoizedSerializedSize = -1;
        public CGCaptainHangup()
        {
        }

        public bool HasState
        {
            get
            {
                return this.hasState;
            }
        }

        public int State
        {
            get
            {
                return this.state_;
            }
            set
            {
                this.SetState(value);
            }
        }

        public void SetState(int value)
        {
            this.hasState = true;
            this.state_ = value;
        }

        public bool HasPos
        {
            get
            {
                return this.hasPos;
            }
        }

        public Vector3Info Pos
        {
            get
            {
                return this.pos_;
            }
            set
            {
                this.SetPos(value);
            }
        }

        public void SetPos(Vector3Info value)
        {
            this.hasPos = true;
            this.pos_ = value;
        }

        public override int SerializedSize()
        {
            // Neither SetState nor SetPos resets the cache. Set every field before the first call
            // to this method or to WriteTo, or later changes will not show in the size.
            int size = this.memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (this.HasState)
            {
                // Counts one tag byte plus the varint value. For example, State 5 gives 1 + 1 = 2
                // bytes; a negative State is sign-extended to a 10-byte varint, giving 11 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.State);
            }
            // Field 2 is counted whether or not HasPos is set. It costs one tag byte, the varint
            // of the nested length, and the nested bytes; a 6-byte position adds 1 + 1 + 6 = 8
            // bytes.
            int valueSize = this.Pos.SerializedSize();
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)valueSize) + valueSize;
            this.memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasState)
            {
                output.WriteInt32(1, this.State);
            }
            // Written without checking HasPos, which matches the size counted above. The length
            // prefix must come before the nested bytes.
            output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.Pos.SerializedSize());
            this.Pos.WriteTo(output);
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGCaptainHangup _otherBase = (CGCaptainHangup)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                // A tag of zero marks the end of the input.
                if (tag == 0u)
                {
                    break;
                }
                // Tag 8 is field 1 as a varint (1 << 3 | 0). Tag 18 is field 2 as length-delimited
                // data (2 << 3 | 2).
                if (tag != 8u)
                {
                    if (tag != 18u)
                    {
                        input.SkipField(tag);
                        continue;
                    }
                    // Each occurrence of field 2 replaces Pos with a freshly read object rather
                    // than merging into the old one, and it sets HasPos.
                    Vector3Info value = new Vector3Info();
                    input.ReadMessage(value);
                    _otherBase.Pos = value;
                    continue;
                }
                _otherBase.State = input.ReadInt32();
            }
            return _otherBase;
        }

        public override bool IsInitialized()
        {
            // With no position set, the message counts as initialized. Otherwise the nested
            // Vector3Info decides.
            return !this.HasPos || this.Pos.IsInitialized();
        }
    }
}
