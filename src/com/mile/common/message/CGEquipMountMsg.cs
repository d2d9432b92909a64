/*
 * Holds one optional MountId int32 (field 1) for the wire. SetMountId, or the property setter,
 * marks it present so that SerializedSize and WriteTo include it. Without that, the message
 * encodes to zero bytes even though MountId reads 0. The size is cached on first use, so set
 * MountId before then.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// CGEquipMountMsg
	[global::System.Serializable]
	public class CGEquipMountMsg : PacketDistributed
	{
	    #region Fields
        public const int mountIdFieldNumber = 1;
		private bool hasMountId;
		private int mountId_;
	    #endregion

	    int memoizedSerializedSize = -1;

		#region Properties

		public bool HasMountId {
			get { return hasMountId; }
		}
		public int MountId {
			get { return mountId_; }
			set { SetMountId(value); }
		}

	    #endregion

		#region Getters and Setters

		public void SetMountId(int value) {
			hasMountId = true;
			mountId_ = value;
		}

		#endregion

		#region data serer tools
		public override int SerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasMountId) {
				// Tag byte plus varint: MountId 150 gives 1 + 2 = 3 bytes, while a negative value
				// takes 1 + 10 = 11.
				size += pb::CodedOutputStream.ComputeInt32Size(1, MountId);
			}
			memoizedSerializedSize = size;
			return size;
		}

	    #endregion

		#region read and write
		public override void WriteTo(pb::CodedOutputStream output)
		{
			int size = SerializedSize();
			if (HasMountId) {
				output.WriteInt32(1, MountId);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			CGEquipMountMsg _this = (CGEquipMountMsg) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
					return _this;
					// Tag 8 is field 1 as a varint. MergeFrom casts _base to this type, so passing
					// another message type throws InvalidCastException.
					case 8: {
						_this.MountId = input.ReadInt32();
						break;
					}
					default: {
						input.SkipField(tag);
						break;
					}
				}
			}
		}

	    #endregion

	    #region IsInitialized

		public override bool IsInitialized() {
			return true;
		}

		#endregion

	}

}
