/*
 * Holds a death notification: a repeated list of 64-bit object ids plus an optional reborn time,
 * tip flag, killer id and killer name, each a protocol buffer field. The scalar fields are sized
 * and written only when their presence flag is set. Ids are written unpacked, one tagged varint
 * per entry, in insertion order. SerializedSize caches its total the first time it runs, and
 * WriteTo calls it before writing. MergeFrom appends ids and overwrites scalars in the instance it
 * is given until end of input, skipping tags it does not recognize.
 */
namespace com.mile.common.message
{
    [System.Serializable]
    public class GCPushObjDie : PacketDistributed
    {
        #region Generated from Protocol Buffer
        /// <summary>
        /// Ids keep the order in which they were added. Duplicates are kept, since AddObjectIds
        /// adds every value without checking.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<long> objectIds_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();

        public const int objectIdsFieldNumber = 1;

        public System.Collections.Generic.IList<long> objectIdsList => Google.ProtocolBuffers.Collections.Lists.AsReadOnly(objectIds_);

        public int objectIdsCount => objectIds_.Count;

        /// <summary>
        /// Zero-based index into the ids, in insertion order.
        /// </summary>
        public long GetObjectIds(int index)
        {
            return objectIds_[index];
        }

        public void AddObjectIds(long value)
        {
            objectIds_.Add(value);
        }

        private long rebornTime_;
        public const int rebornTimeFieldNumber = 2;
        private bool hasRebornTime;
        public bool HasRebornTime => hasRebornTime;

        public long RebornTime { get => rebornTime_; set => SetRebornTime(value); }

        public void SetRebornTime(long value)
        {
            hasRebornTime = true;
            rebornTime_ = value;
        }

        private int isTips_;
        public const int isTipsFieldNumber = 3;
        private bool hasIsTips;
        public bool HasIsTips => hasIsTips;

        public int IsTips { get => isTips_; set => SetIsTips(value); }

        public void SetIsTips(int value)
        {
            hasIsTips = true;
            isTips_ = value;
        }

        private long killerID_;
        public const int killerIDFieldNumber = 4;
        private bool hasKillerID;
        public bool HasKillerID => hasKillerID;

        public long KillerID { get => killerID_; set => SetKillerID(value); }

        public void SetKillerID(long value)
        {
            hasKillerID = true;
            killerID_ = value;
        }

        /// <summary>
        /// Defaults to an empty string. HasKillerName, not the text, decides whether field 5 is
        /// written.
        /// </summary>
        private string killerName_ = string.Empty;
        public const int killerNameFieldNumber = 5;
        private bool hasKillerName;
        public bool HasKillerName => hasKillerName;

        public string KillerName { get => killerName_; set => SetKillerName(value); }

        public void SetKillerName(string value)
        {
            hasKillerName = true;
            killerName_ = value;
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
                // Unpacked encoding: each id costs a one-byte tag (the objectIds_.Count term) plus
                // its varint. Ids 5 and 300 give (1+1) + (1+2) = 5 bytes. A negative id takes ten
                // varint bytes as an int64.
                int dataSize = 0;
                foreach (long element in objectIdsList)
                {
                    dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64SizeNoTag(element);
                }
                num += dataSize;
                num += objectIds_.Count;
            }

            if (HasRebornTime) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, RebornTime); }
            if (HasIsTips) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, IsTips); }
            if (HasKillerID) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(4, KillerID); }
            // The string size covers the tag, the length prefix and the UTF-8 bytes of the name.
            if (HasKillerName) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(5, KillerName); }

            memoizedSerializedSize = num;

            return num;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int mayAlreadyCalculateSerializeSize = SerializedSize();

            // With no ids, field 1 is absent from the output.
            if (objectIds_.Count > 0)
            {
                foreach (long element in objectIdsList)
                {
                    output.WriteInt64(1, element);
                }
            }

            if (HasRebornTime) { output.WriteInt64(2, RebornTime); }
            if (HasIsTips) { output.WriteInt32(3, IsTips); }
            if (HasKillerID) { output.WriteInt64(4, KillerID); }
            if (HasKillerName) { output.WriteString(5, KillerName); }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            GCPushObjDie _res_ = (GCPushObjDie)_base;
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
                    // Tag 8 is field 1 as a varint. Each occurrence appends one id, matching the
                    // unpacked form WriteTo produces.
                    case 8:
                        {
                            _res_.AddObjectIds(input.ReadInt64());
                            break;
                        }
                    // Tags 16, 24 and 32 are fields 2, 3 and 4 as varints. A later occurrence
                    // overwrites an earlier one.
                    case 16:
                        {
                            _res_.RebornTime = input.ReadInt64();
                            break;
                        }
                    case 24:
                        {
                            _res_.IsTips = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            _res_.KillerID = input.ReadInt64();
                            break;
                        }
                    // Tag 42 is field 5, length-delimited (5 << 3 | 2). A later occurrence
                    // replaces an earlier name.
                    case 42:
                        {
                            _res_.KillerName = input.ReadString();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Every field is optional, so no check is needed.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
    }
}
