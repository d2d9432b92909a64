/*
 * Encodes and decodes a broadcast of a skill use as a protocol-buffer message. Object id, a
 * repeated list of target ids, skill id, client time and main target are varint fields 1 to 5,
 * followed by position and direction as embedded Vector3Info messages in fields 6 and 7. Scalars
 * are emitted only when their has-flag is set, while the two vectors and every list entry are
 * emitted from whatever the instance holds. SerializedSize and WriteTo walk the fields in the same
 * order, and MergeFrom accepts them in any order by switching on the raw tag. The size is cached
 * at the first SerializedSize call, so finish filling the message before sizing or writing it.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
    #region Messages
    [global::System.Serializable]
    public class GCBroadcastuseSkill : PacketDistributed {
        public const int objectIdFieldNumber = 1;
        /// <summary>
        /// Set only through SetObjectId or the ObjectId setter. When false, field 1 is left out of
        /// both the size and the output.
        /// </summary>
        private bool hasObjectId;
        private long objectId_;
        public const int targetIdsFieldNumber = 2;
        public const int skillIdFieldNumber = 3;
        private bool hasSkillId;
        private int skillId_;
        public const int clientTimeFieldNumber = 4;
        private bool hasClientTime;
        private long clientTime_;
        public const int mainTargetFieldNumber = 5;
        private bool hasMainTarget;
        private long mainTarget_;
        public const int posFieldNumber = 6;
        private bool hasPos;
        public const int directionFieldNumber = 7;
        private bool hasDirection;

        public bool HasObjectId {
            get { return hasObjectId; }
        }
        public long ObjectId {
            get { return objectId_; }
            set { SetObjectId(value); }
        }

        public void SetObjectId(long value) {
            hasObjectId = true;
            objectId_ = value;
        }

        /// <summary>
        /// Repeated field 2. Ids accumulate through AddTargetIds and are never cleared here, so
        /// merging into a used instance extends the list. The public targetIdsList is a read-only
        /// wrapper.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<long> targetIds_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();
        public scg::IList<long> targetIdsList {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(targetIds_); }
        }
        public int targetIdsCount {
            get { return targetIds_.Count; }
        }
        /// <summary>
        /// index must lie in 0..targetIdsCount-1.
        /// </summary>
        public long GetTargetIds(int index) {
            return targetIds_[index];
        }
        public void AddTargetIds(long value) {
            targetIds_.Add(value);
        }

        public bool HasSkillId {
            get { return hasSkillId; }
        }
        public int SkillId {
            get { return skillId_; }
            set { SetSkillId(value); }
        }

        public void SetSkillId(int value) {
            hasSkillId = true;
            skillId_ = value;
        }

        public bool HasClientTime {
            get { return hasClientTime; }
        }
        public long ClientTime {
            get { return clientTime_; }
            set { SetClientTime(value); }
        }

        public void SetClientTime(long value) {
            hasClientTime = true;
            clientTime_ = value;
        }

        public bool HasMainTarget {
            get { return hasMainTarget; }
        }
        public long MainTarget {
            get { return mainTarget_; }
            set { SetMainTarget(value); }
        }

        public void SetMainTarget(long value) {
            hasMainTarget = true;
            mainTarget_ = value;
        }

        public bool HasPos {
            get { return hasPos; }
        }
        /// <summary>
        /// Starts as an empty instance, not null, because sizing and writing dereference it whether
        /// or not HasPos is true.
        /// </summary>
        private Vector3Info pos_ = new Vector3Info();
        public Vector3Info Pos {
            get { return pos_; }
            set { SetPos(value); }
        }

        public void SetPos(Vector3Info value) {
            hasPos = true;
            pos_ = value;
        }

        public bool HasDirection {
            get { return hasDirection; }
        }
        private Vector3Info direction_ = new Vector3Info();
        public Vector3Info Direction {
            get { return direction_; }
            set { SetDirection(value); }
        }

        public void SetDirection(Vector3Info value) {
            hasDirection = true;
            direction_ = value;
        }

        /// <summary>
        /// -1 marks an uncomputed size; any computed value is zero or more.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasObjectId) {
                size += pb::CodedOutputStream.ComputeInt64Size(1, ObjectId);
            }
            {
                // Unpacked encoding gives every id its own one-byte tag for field 2, so Count is
                // added on top of the varint bytes. Three ids 1, 2 and 200 give 1 + 1 + 2 = 4 data
                // bytes plus 3 tag bytes, 7 in total. An empty list adds nothing.
                int dataSize = 0;
                foreach (long element in targetIdsList) {
                    dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
                }
                size += dataSize;
                size += targetIds_.Count;
            }
            if (HasSkillId) {
                size += pb::CodedOutputStream.ComputeInt32Size(3, SkillId);
            }
            if (HasClientTime) {
                size += pb::CodedOutputStream.ComputeInt64Size(4, ClientTime);
            }
            if (HasMainTarget) {
                size += pb::CodedOutputStream.ComputeInt64Size(5, MainTarget);
            }
            {
                // Position and direction are counted without checking HasPos or HasDirection,
                // because WriteTo emits them unconditionally. A body of 0 bytes still adds 1 tag
                // byte plus 1 length byte.
                int subMessageSize6 = Pos.SerializedSize();
                size += pb::CodedOutputStream.ComputeTagSize(6) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) subMessageSize6) + subMessageSize6;
            }
            {
                int subMessageSize7 = Direction.SerializedSize();
                size += pb::CodedOutputStream.ComputeTagSize(7) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) subMessageSize7) + subMessageSize7;
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasObjectId) {
                output.WriteInt64(1, ObjectId);
            }
            // Each id goes out as its own field-2 varint. With an empty list, nothing is written
            // for field 2.
            if (targetIds_.Count > 0) {
                foreach (long element in targetIdsList) {
                    output.WriteInt64(2, element);
                }
            }
            if (HasSkillId) {
                output.WriteInt32(3, SkillId);
            }
            if (HasClientTime) {
                output.WriteInt64(4, ClientTime);
            }
            if (HasMainTarget) {
                output.WriteInt64(5, MainTarget);
            }
            // The vectors are written last so the byte order follows field numbers. The length
            // varint comes first so a reader can tell where each Vector3Info body ends.
            output.WriteTag(6, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint) Pos.SerializedSize());
            Pos.WriteTo(output);
            output.WriteTag(7, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint) Direction.SerializedSize());
            Direction.WriteTo(output);
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            GCBroadcastuseSkill _value = (GCBroadcastuseSkill) _base;
            // Loops until ReadTag yields 0 at the end of input. Tags are the field number times
            // eight plus the wire type: 8 to 40 are varints for fields 1 to 5, while 50 and 58 are
            // fields 6 and 7 with wire type 2, which is length-delimited. Unrecognised tags are
            // skipped rather than rejected.
            while (true) {
                uint tag = input.ReadTag();

                switch (tag) {
                    case 0: {
                            return _value;
                        }
                    default: {
                            input.SkipField(tag);
                            break;
                        }
                    case 8: {
                            _value.ObjectId = input.ReadInt64();
                            break;
                        }
                    // Matches only the one-tag-per-id form. A packed field 2 (tag 18) is passed to
                    // SkipField by default.
                    case 16: {
                            _value.AddTargetIds(input.ReadInt64());
                            break;
                        }
                    case 24: {
                            _value.SkillId = input.ReadInt32();
                            break;
                        }
                    case 32: {
                            _value.ClientTime = input.ReadInt64();
                            break;
                        }
                    case 40: {
                            _value.MainTarget = input.ReadInt64();
                            break;
                        }
                    // A fresh Vector3Info is read and swapped in, so any earlier position is
                    // replaced, not merged.
                    case 50: {
                            Vector3Info value = new Vector3Info();
                            input.ReadMessage(value);
                            _value.Pos = value;
                            break;
                        }
                    case 58: {
                            Vector3Info value = new Vector3Info();
                            input.ReadMessage(value);
                            _value.Direction = value;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Only explicitly set vectors are checked. Scalars and target ids never make the message
        /// incomplete.
        /// </summary>
        public override bool IsInitialized() {
            if (HasPos) {
                if (!Pos.IsInitialized()) return false;
            }
            if (HasDirection) {
                if (!Direction.IsInitialized()) return false;
            }
            return true;
        }
    }

    #endregion

}
