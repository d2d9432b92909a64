/*
 * Describes a trap as a protocol buffer message: an int64 objId and an int32 sid, each with a
 * has-flag, plus a repeated list of nested TrapItemData messages. SerializedSize caches the total
 * byte count, and WriteTo uses each item's own SerializedSize as its length prefix before writing
 * the item. MergeFrom appends each parsed item to the list, and IsInitialized passes only if every
 * item does.
 */
namespace com.mile.common.message
{
    using System;
    using Google.ProtocolBuffers;

    [Serializable]
    public class TrapData : PacketDistributed
    {

        public const int objIdFieldNumber = 1;
        private bool hasObjId;
        private long objId_ = 0L;
        public bool HasObjId
        {
            get { return hasObjId; } 
        }
        public long ObjId
        {
            get { return objId_; }
            set { SetObjId(value); }
        }
        public void SetObjId(long value)
        {
            hasObjId = true;
            objId_ = value;
        }

        public const int sidFieldNumber = 2;
        private bool hasSid;
        private int sid_ = 0;
        public bool HasSid
        {
            get { return hasSid; }
        }
        public int Sid
        {
            get { return sid_; }
            set { SetSid(value); }
        }
        public void SetSid(int value)
        {
            hasSid = true;
            sid_ = value;
        }
		
        public const int itemsFieldNumber = 3;
        /// <summary>
        /// Backing list for field 3. itemsList exposes it read-only, so new items go in through
        /// AddItems.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.TrapItemData> items_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.TrapItemData>();
        public System.Collections.Generic.IList<global::com.mile.common.message.TrapItemData> itemsList
        {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(items_); }
        }
        public int itemsCount
        {
            get { return items_.Count; }
        }
        /// <summary>
        /// The index must lie in 0 to itemsCount - 1, otherwise the list indexer throws.
        /// </summary>
        public global::com.mile.common.message.TrapItemData GetItems(int index)
        {
            return items_[index];
        }
        public void AddItems(global::com.mile.common.message.TrapItemData value)
        {
            items_.Add(value);
        }

		
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// With ObjId 7, Sid 3 and two items of 4 bytes each, the size is 2 + 2 + (1 + 1 + 4) * 2 =
        /// 16 bytes. The result is cached in memoizedSerializedSize, which no setter or AddItems
        /// call resets.
        /// </summary>
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1)
                return size;

            size = 0;
            if (HasObjId)
            {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, ObjId);
            }
            if (HasSid)
            {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Sid);
            }
            // An empty list adds nothing, and message lists have no packed form.
            foreach (global::com.mile.common.message.TrapItemData element in itemsList)
            {
                int msgSize = element.SerializedSize();
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(3) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
            }

            memoizedSerializedSize = size;


            return size;
        }
		
		
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasObjId)
            {
                output.WriteInt64(1, ObjId);
            }
            if (HasSid)
            {
                output.WriteInt32(2, Sid);
            }
            // Each item is framed as tag 26, then its length varint, then its bytes, and that
            // length must equal what element.WriteTo writes.
            foreach (global::com.mile.common.message.TrapItemData element in itemsList)
            {
                output.WriteTag(3, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)element.SerializedSize());
                element.WriteTo(output);
            }
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            // _base must be a TrapData or the cast throws. Items read here are appended after any
            // that are already present.
            TrapData builder = (TrapData)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 0:
                        return builder;
                    case 8:
                        {
                            builder.ObjId = input.ReadInt64();
                            break;
                        }
                    case 16:
                        {
                            builder.Sid = input.ReadInt32();
                            break;
                        }
                    // 26 is (3 << 3) | 2, a length-delimited item, which is parsed into a new
                    // TrapItemData before being added.
                    case 26:
                        {
                            TrapItemData subBuilder = new TrapItemData();
                            input.ReadMessage(subBuilder);
                            builder.AddItems(subBuilder);
                            break;
                        }
                    // Unknown tags are skipped and their data is not kept.
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
            return builder;
        }

        /// <summary>
        /// Fails as soon as one item reports itself uninitialized; an empty list passes.
        /// </summary>
        public override bool IsInitialized()
        {
            foreach (global::com.mile.common.message.TrapItemData element in itemsList)
            {
                if (!element.IsInitialized())
                    return false;
            }
            return true;
        }

    }
}
