/*
 * Encodes a message with an optional int32 Type as field 1 and a repeated string list as field 2.
 * SetType marks Type as present, and AddParam appends to the list. SerializedSize counts Type when
 * present plus every string and its tag, then caches the total. WriteTo writes Type first and then
 * each string in order. MergeFrom sets Type from tag 8 and appends a string for each tag 18.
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
    public class CGLevelTeamDoNext : PacketDistributed
    {

        public const int typeFieldNumber = 1;

        /// <summary>
        /// Presence flag for field 1, set only by SetType.
        /// </summary>
        private bool hasType;

        private int type_;

        public const int paramFieldNumber = 2;

        /// <summary>
        /// Strings for field 2, kept in insertion or arrival order. Callers see them only through
        /// the read-only paramList view, GetParam and AddParam.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<string> param_ = new Google.ProtocolBuffers.Collections.PopsicleList<string>();

        private int memoizedSerializedSize = -1;
        public CGLevelTeamDoNext()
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

        public System.Collections.Generic.IList<string> paramList
        {
            get
            {
                return Google.ProtocolBuffers.Collections.Lists.AsReadOnly<string>(this.param_);
            }
        }

        public int paramCount
        {
            get
            {
                return this.param_.Count;
            }
        }

        public string GetParam(int index)
        {
            return this.param_[index];
        }

        public void AddParam(string value)
        {
            this.param_.Add(value);
        }

        public override int SerializedSize()
        {
            // The cache is not reset by SetType or AddParam, so set the type and add all strings
            // before the first size or write call.
            int size = this.memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (this.HasType)
            {
                // For example, Type 3 adds 2 bytes: one tag byte and one varint byte.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Type);
            }
            int i = 0;
            foreach (string current in this.paramList)
            {
                // Sums the per-string size that ComputeStringSize gives for each element.
                i += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(current);
            }
            size += i;
            // Adds one byte per string for tag 18, which fits in a single byte. An empty list adds
            // nothing here or in the sum above.
            size += this.param_.Count;
            this.memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasType)
            {
                output.WriteInt32(1, this.Type);
            }
            // Each string is written as its own field-2 entry. An empty list writes no bytes for
            // field 2.
            if (this.param_.Count > 0)
            {
                foreach (string current in this.paramList)
                {
                    output.WriteString(2, current);
                }
            }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGLevelTeamDoNext _otherBase = (CGLevelTeamDoNext)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                if (tag == 0u)
                {
                    break;
                }
                // Tag 8 is field 1 as a varint. Tag 18 is field 2 as length-delimited data (2 << 3
                // | 2).
                if (tag != 8u)
                {
                    if (tag != 18u)
                    {
                        input.SkipField(tag);
                        continue;
                    }
                    // Appends rather than replaces, so parsing into a message that already holds
                    // strings extends its list.
                    _otherBase.AddParam(input.ReadString());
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
