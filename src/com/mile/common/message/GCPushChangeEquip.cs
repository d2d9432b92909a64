/*
 * Holds a push message with one nested ChangeEquipInfo and an optional 64-bit guid, and converts
 * it to and from protocol buffer wire format. The setters raise presence flags. SerializedSize and
 * WriteTo check the flag only for the guid; the nested message is always counted and written.
 * SerializedSize caches its total after the first call, and WriteTo calls it before emitting any
 * bytes. MergeFrom fills the instance it is given, field by field, until the stream reports tag 0.
 */
namespace com.mile.common.message
{
    [System.Serializable]
    public class GCPushChangeEquip : PacketDistributed
    {
        #region Generated from Protocol Buffer
        /// <summary>
        /// Starts as an empty ChangeEquipInfo, so sizing and writing, which call into it
        /// unconditionally, have an object to work on unless a caller assigns null.
        /// </summary>
        private ChangeEquipInfo equipInfo_ = new ChangeEquipInfo();
        public const int equipInfoFieldNumber = 1;
        private bool hasEquipInfo;
        public bool HasEquipInfo => hasEquipInfo;

        public ChangeEquipInfo EquipInfo { get => equipInfo_; set => SetEquipInfo(value); }

        public void SetEquipInfo(ChangeEquipInfo value)
        {
            hasEquipInfo = true;
            equipInfo_ = value;
        }

        private long guid_;
        public const int guidFieldNumber = 2;
        private bool hasGuid;
        public bool HasGuid => hasGuid;

        public long Guid { get => guid_; set => SetGuid(value); }

        public void SetGuid(long value)
        {
            hasGuid = true;
            guid_ = value;
        }

        #endregion
        #region Extensible message support

        /// <summary>
        /// -1 marks the size as not yet computed. Once set, later calls return it as-is, and the
        /// setters leave it unchanged.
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
            int equipInfoSerializedSize = EquipInfo.SerializedSize();
            // Field 1 is length-delimited: one tag byte, a varint holding the nested size, then
            // the nested bytes. A nested size of 5 gives 1 + 1 + 5 = 7.
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1)
                + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) equipInfoSerializedSize)
                + equipInfoSerializedSize;

            if (HasGuid) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, Guid); }
            memoizedSerializedSize = num;

            return num;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int mayAlreadyCalculateSerializeSize = SerializedSize();

            output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint) EquipInfo.SerializedSize());
            EquipInfo.WriteTo(output);

            if (HasGuid) { output.WriteInt64(2, Guid); }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            GCPushChangeEquip _res_ = (GCPushChangeEquip)_base;
            while (true)
            {
                uint tag = input.ReadTag();

                switch (tag)
                {
                    // ReadTag returns 0 at end of input, which ends the merge and hands back the
                    // filled instance.
                    case 0:
                        {
                            return _res_;
                        }
                    default:
                        {
                            // Tags this class does not recognize are skipped and not kept.
                            input.SkipField(tag);
                            break;
                        }
                    // Tag 10 is field 1 with wire type 2 (1 << 3 | 2). The nested message is read
                    // into a fresh instance that replaces any earlier one.
                    case 10:
                        {
                            ChangeEquipInfo subBuilder = new ChangeEquipInfo();
                            input.ReadMessage(subBuilder);
                            _res_.EquipInfo = subBuilder;
                            break;
                        }
                    // Tag 16 is field 2 as a varint (2 << 3 | 0).
                    case 16:
                        {
                            _res_.Guid = input.ReadInt64();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Only a nested message whose flag is set is checked, so an instance with no equip info
        /// set counts as initialized.
        /// </summary>
        public override bool IsInitialized()
        {
            if (HasEquipInfo)
                if (!EquipInfo.IsInitialized()) { return false; }
            return true;
        }
        #endregion
    }
}
