/*
 * Carries an Operate int32 (field 1) and a MasterID int64 (field 2) as a protocol buffer message.
 * A field is sent only after its setter has run. SerializedSize computes the encoded length and
 * caches it. WriteTo emits the present fields in field-number order, and MergeFrom fills an
 * instance from a stream. Set the fields before the first SerializedSize or WriteTo call, because
 * the cached size is never recomputed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// CGApplyChoice
	[global::System.Serializable]
	public class CGApplyChoice : PacketDistributed
	{
	    #region Fields
        public const int operateFieldNumber = 1;
		private bool hasOperate;
		private int operate_;
        public const int masterIDFieldNumber = 2;
		private bool hasMasterID;
		private long masterID_;
	    #endregion

	    /// <summary>
	    /// -1 means not yet computed. Any other value is returned as is by SerializedSize.
	    /// </summary>
	    int memoizedSerializedSize = -1;

		#region Properties

		public bool HasOperate {
			get { return hasOperate; }
		}
		public int Operate {
			get { return operate_; }
			set { SetOperate(value); }
		}

		public bool HasMasterID {
			get { return hasMasterID; }
		}
		public long MasterID {
			get { return masterID_; }
			set { SetMasterID(value); }
		}

	    #endregion

		#region Getters and Setters

		public void SetOperate(int value) {
			hasOperate = true;
			operate_ = value;
		}

		public void SetMasterID(long value) {
			hasMasterID = true;
			masterID_ = value;
		}

		#endregion

		#region data serer tools
		public override int SerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasOperate) {
				// Example: Operate = 1 costs one tag byte plus one varint byte, 2 bytes. MasterID
				// = 1,000,000 adds 1 + 3 = 4, so the total is 6.
				size += pb::CodedOutputStream.ComputeInt32Size(1, Operate);
			}
			if (HasMasterID) {
				size += pb::CodedOutputStream.ComputeInt64Size(2, MasterID);
			}
			memoizedSerializedSize = size;
			return size;
		}

	    #endregion

		#region read and write
		public override void WriteTo(pb::CodedOutputStream output)
		{
			int size = SerializedSize();
			if (HasOperate) {
				output.WriteInt32(1, Operate);
			}
			if (HasMasterID) {
				output.WriteInt64(2, MasterID);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			CGApplyChoice _this = (CGApplyChoice) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
					return _this;
					// Tag 8 is field 1 with the varint wire type ((1 << 3) | 0), and 16 is field
					// 2. A repeated field overwrites the earlier value.
					case 8: {
						_this.Operate = input.ReadInt32();
						break;
					}
					case 16: {
						_this.MasterID = input.ReadInt64();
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
