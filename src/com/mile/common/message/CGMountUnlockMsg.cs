/*
 * Sends one optional MountId int32 as field 1. The flag set by SetMountId decides whether
 * SerializedSize counts the field and whether WriteTo writes it. MergeFrom sets MountId from each
 * tag-8 varint and skips any other field. With the flag unset, the message encodes to nothing.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// CGMountUnlockMsg
	[global::System.Serializable]
	public class CGMountUnlockMsg : PacketDistributed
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
		/// <summary>
		/// Example: MountId = 1 gives ComputeInt32Size = 1 tag byte + 1 value byte, so 2. The
		/// result is stored in memoizedSerializedSize and returned unchanged on later calls.
		/// </summary>
		public override int SerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasMountId) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, MountId);
			}
			memoizedSerializedSize = size;
			return size;
		}

	    #endregion

		#region read and write
		public override void WriteTo(pb::CodedOutputStream output)
		{
			// The result is unused here; the call only ensures the size cache is filled before any
			// bytes go out.
			int size = SerializedSize();
			if (HasMountId) {
				output.WriteInt32(1, MountId);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			CGMountUnlockMsg _this = (CGMountUnlockMsg) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
					return _this;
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
