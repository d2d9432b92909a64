/*
 * Holds three optional int fields, an id, a type and an instance id, as protocol buffer fields 1
 * to 3, each encoded as a varint. Each setter raises a presence flag. Only flagged fields are
 * counted by SerializedSize and emitted by WriteTo, always in field order. SerializedSize caches
 * its result after the first call. MergeFrom overwrites fields in the given instance as it reads
 * them until end of input, skipping unknown tags.
 */
namespace com.mile.common.message
{
    [System.Serializable]
    public class GGDungeonChangeScene : PacketDistributed
    {
        #region Generated from Protocol Buffer
        private int id_;
        public const int idFieldNumber = 1;
        private bool hasId;
        public bool HasId => hasId;

        public int Id { get => id_; set => SetId(value); }

        public void SetId(int value)
        {
            hasId = true;
            id_ = value;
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

        private int instanceId_;
        public const int instanceIdFieldNumber = 3;
        private bool hasInstanceId;
        public bool HasInstanceId => hasInstanceId;

        public int InstanceId { get => instanceId_; set => SetInstanceId(value); }

        public void SetInstanceId(int value)
        {
            hasInstanceId = true;
            instanceId_ = value;
        }

        #endregion
        #region Extensible message support

        /// <summary>
        /// -1 means not computed. Afterwards the cached value is returned even if fields change.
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

            // Each present field costs one tag byte plus its varint. Id = 300 takes 1 + 2 = 3
            // bytes. A negative int is sign-extended to ten varint bytes.
            if (HasId) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id); }
            if (HasType) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Type); }
            if (HasInstanceId) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, InstanceId); }
            memoizedSerializedSize = num;

            return num;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int mayAlreadyCalculateSerializeSize = SerializedSize();

            // A field that was never set is omitted, but a field explicitly set to 0 is still
            // written, because the flag decides, not the value.
            if (HasId) { output.WriteInt32(1, Id); }
            if (HasType) { output.WriteInt32(2, Type); }
            if (HasInstanceId) { output.WriteInt32(3, InstanceId); }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            GGDungeonChangeScene _res_ = (GGDungeonChangeScene)_base;
            while (true)
            {
                uint tag = input.ReadTag();

                // Tags 8, 16 and 24 are fields 1, 2 and 3 with the varint wire type (field << 3).
                // The last occurrence of each wins.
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
                    case 8:
                        {
                            _res_.Id = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            _res_.Type = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            _res_.InstanceId = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Nothing is required.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
    }
}
