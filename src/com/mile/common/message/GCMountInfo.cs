/*
 * Holds an optional EquipMountId int32 in field 1 and a repeated list of MountInfoMsg entries in
 * field 2. SetEquipMountId marks the id present, and AddMountInfo appends entries, which are
 * exposed read-only through mountInfoList. SerializedSize and WriteTo emit the id if present, then
 * every entry as a length-prefixed nested message sized by the entry itself. MergeFrom reverses
 * this, appending one new MountInfoMsg per tag-18 field. Entries, and the fields inside them,
 * should be complete before the first size or write call, because sizes are cached.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// GCMountInfo
	[global::System.Serializable]
	public class GCMountInfo : PacketDistributed
	{
	    #region Fields
        public const int equipMountIdFieldNumber = 1;
		private bool hasEquipMountId;
		private int equipMountId_;
        public const int mountInfoFieldNumber = 2;
		/// <summary>
		/// Keeps insertion order. GetMountInfo(index) needs 0 &lt;= index &lt; mountInfoCount.
		/// </summary>
		private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.MountInfoMsg> mountInfo_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.MountInfoMsg>();
	    #endregion

	    int memoizedSerializedSize = -1;

		#region Properties

		public bool HasEquipMountId {
			get { return hasEquipMountId; }
		}
		public int EquipMountId {
			get { return equipMountId_; }
			set { SetEquipMountId(value); }
		}

		public System.Collections.Generic.IList<global::com.mile.common.message.MountInfoMsg> mountInfoList {
			get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(mountInfo_); }
		}
		public int mountInfoCount {
			get { return mountInfo_.Count; }
		}

	    #endregion

		#region Getters and Setters

		public void SetEquipMountId(int value) {
			hasEquipMountId = true;
			equipMountId_ = value;
		}

		public global::com.mile.common.message.MountInfoMsg GetMountInfo(int index) {
				return mountInfo_[index];
		}
		public void AddMountInfo(global::com.mile.common.message.MountInfoMsg value) {
				mountInfo_.Add(value);
		}

		#endregion

		#region data serer tools
		public override int SerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasEquipMountId) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, EquipMountId);
			}
			foreach (global::com.mile.common.message.MountInfoMsg element in this.mountInfoList)
			{
				int messageSize = element.SerializedSize();
				// Example: EquipMountId = 2 costs 2 bytes. One entry with MountId = 2 and
				// TimeLimit = 3600 has a 2 + 3 = 5-byte body, so it costs 1 + 1 + 5 = 7, for a
				// total of 9.
				size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
			}
			memoizedSerializedSize = size;
			return size;
		}

	    #endregion

		#region read and write
		public override void WriteTo(pb::CodedOutputStream output)
		{
			int size = SerializedSize();
			if (HasEquipMountId) {
				output.WriteInt32(1, EquipMountId);
			}
			foreach (global::com.mile.common.message.MountInfoMsg element in this.mountInfoList)
			{
				output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint)element.SerializedSize());
				element.WriteTo(output);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			GCMountInfo _this = (GCMountInfo) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
					return _this;
					case 8: {
						_this.EquipMountId = input.ReadInt32();
						break;
					}
					// Tag 18 is field 2, length-delimited ((2 << 3) | 2). Each occurrence adds one
					// entry, and none replaces an earlier one.
					case 18: {
						global::com.mile.common.message.MountInfoMsg subBuilder = new global::com.mile.common.message.MountInfoMsg();
						input.ReadMessage(subBuilder);
						_this.AddMountInfo(subBuilder);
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

		/// <summary>
		/// Returns false as soon as any entry does. MountInfoMsg.IsInitialized itself always
		/// returns true.
		/// </summary>
		public override bool IsInitialized() {
			foreach (global::com.mile.common.message.MountInfoMsg element in mountInfoList)
			{
				if (!element.IsInitialized()) return false;
			}
			return true;
		}

		#endregion

	}

}
