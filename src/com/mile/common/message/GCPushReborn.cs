/*
 * Holds a rebirth notice, which is a repeated list of 64-bit object ids and an optional int type,
 * and sizes, writes and merges it in protocol buffer format. Ids are written unpacked in insertion
 * order. The type is written only when its presence flag is set. SerializedSize caches its total,
 * and WriteTo calls it first. MergeFrom appends ids to, and overwrites the type of, the instance
 * it is given until end of input.
 */
namespace com.mile.common.message
{
    [System.Serializable]
    public class GCPushReborn : PacketDistributed
    {
        #region Generated from Protocol Buffer
        /// <summary>
        /// Keeps insertion order and accepts duplicates.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<long> objectIds_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();

        public const int objectIdsFieldNumber = 1;

        public System.Collections.Generic.IList<long> objectIdsList => Google.ProtocolBuffers.Collections.Lists.AsReadOnly(objectIds_);

        public int objectIdsCount => objectIds_.Count;

        public long GetObjectIds(int index)
        {
            return objectIds_[index];
        }

        public void AddObjectIds(long value)
        {
            objectIds_.Add(value);
        }

        private int type_;
        public const int typeFieldNumber = 2;
        private bool hasType;
        public bool HasType => hasType;

        public int Type { get => type_; set => SetType(value); }

        public void SetType(int value)
        {
            hasType = true;
            type_ = value;
        }

        #endregion
        #region Extensible message support

        /// <summary>
        /// -1 means not computed. Once computed, the size is returned unchanged by later calls.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int num = memoizedSerializedSize;

            if (num != -1)
            {
                return num;
            }

            num = 0;
            {
                // One tag byte per id plus its varint. Ids 1, 2 and 3 give 3 + 3 = 6 bytes.
                int dataSize = 0;
                foreach (long element in objectIdsList)
                {
                    dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64SizeNoTag(element);
                }
                num += dataSize;
                num += objectIds_.Count;
            }

            if (HasType) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Type); }
            memoizedSerializedSize = num;

            return num;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int mayAlreadyCalculateSerializeSize = SerializedSize();

            // No ids means no field 1 in the output.
            if (objectIds_.Count > 0)
            {
                foreach (long element in objectIdsList)
                {
                    output.WriteInt64(1, element);
                }
            }

            if (HasType) { output.WriteInt32(2, Type); }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            GCPushReborn _res_ = (GCPushReborn)_base;
            while (true)
            {
                uint tag = input.ReadTag();

                switch (tag)
                {
                    case 0:
                        {
                            return _res_;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                    // Tag 8 is field 1 as a varint and appends one id per occurrence. Tag 16 is
                    // field 2 as a varint.
                    case 8:
                        {
                            _res_.AddObjectIds(input.ReadInt64());
                            break;
                        }
                    case 16:
                        {
                            _res_.Type = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// All fields are optional.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
    }
}
