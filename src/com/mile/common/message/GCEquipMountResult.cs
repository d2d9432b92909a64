/*
 * Carries two optional int32 values, MountId (field 1) and Result (field 2), each with a presence
 * flag set by its setter. SerializedSize adds up the present fields and caches the total. WriteTo
 * emits them in field order, 1 then 2, and MergeFrom reads them back in whatever order they
 * arrive. Every setter should run before the first SerializedSize or WriteTo call, because the
 * cached size stays as first computed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// GCEquipMountResult
	[global::System.Serializable]
	public class GCEquipMountResult : PacketDistributed
	{
	    #region Fields
        public const int mountIdFieldNumber = 1;
		private bool hasMountId;
		private int mountId_;
        public const int resultFieldNumber = 2;
		private bool hasResult;
		private int result_;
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

		public bool HasResult {
			get { return hasResult; }
		}
		public int Result {
			get { return result_; }
			set { SetResult(value); }
		}

	    #endregion

		#region Getters and Setters

		public void SetMountId(int value) {
			hasMountId = true;
			mountId_ = value;
		}

		public void SetResult(int value) {
			hasResult = true;
			result_ = value;
		}

		#endregion

		#region data serer tools
		public override int SerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			// Example: MountId = 3 and Result = 0 give 2 + 2 = 4 bytes. With only Result set, the
			// size is 2.
			size = 0;
			if (HasMountId) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, MountId);
			}
			if (HasResult) {
				size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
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
			if (HasResult) {
				output.WriteInt32(2, Result);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			GCEquipMountResult _this = (GCEquipMountResult) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
					return _this;
					case 8: {
						_this.MountId = input.ReadInt32();
						break;
					}
					// Tag 16 is field 2 as a varint ((2 << 3) | 0). If the field appears more than
					// once, the last value read is kept.
					case 16: {
						_this.Result = input.ReadInt32();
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
