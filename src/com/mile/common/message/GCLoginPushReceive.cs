/*
 * Pushes a repeated list of ReceiveWelfareInfo messages in field 1. AddInfo appends to the list,
 * which callers see read-only through infoList. SerializedSize and WriteTo encode each entry as a
 * length-delimited field, taking the length from the entry's own SerializedSize. MergeFrom decodes
 * each tag-10 field into a new ReceiveWelfareInfo and appends it. IsInitialized holds only if
 * every entry reports initialized.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// GCLoginPushReceive
	[global::System.Serializable]
	public class GCLoginPushReceive : PacketDistributed
	{
	    #region Fields
        public const int infoFieldNumber = 1;
		/// <summary>
		/// Insertion order is kept on the wire, and an empty list writes nothing. GetInfo(index)
		/// needs 0 &lt;= index &lt; infoCount.
		/// </summary>
		private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.ReceiveWelfareInfo> info_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.ReceiveWelfareInfo>();
	    #endregion

	    int memoizedSerializedSize = -1;

		#region Properties


		public System.Collections.Generic.IList<global::com.mile.common.message.ReceiveWelfareInfo> infoList {
			get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(info_); }
		}
		public int infoCount {
			get { return info_.Count; }
		}

	    #endregion

		#region Getters and Setters

		public global::com.mile.common.message.ReceiveWelfareInfo GetInfo(int index) {
				return info_[index];
		}
		public void AddInfo(global::com.mile.common.message.ReceiveWelfareInfo value) {
				info_.Add(value);
		}

		#endregion

		#region data serer tools
		public override int SerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			foreach (global::com.mile.common.message.ReceiveWelfareInfo element in this.infoList)
			{
				int messageSize = element.SerializedSize();
				// Each entry costs one tag byte, a varint length, then its body. Example: an entry
				// with Sid = 1 and State = 2 has a 4-byte body, so it costs 1 + 1 + 4 = 6 bytes.
				size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
			}
			memoizedSerializedSize = size;
			return size;
		}

	    #endregion

		#region read and write
		public override void WriteTo(pb::CodedOutputStream output)
		{
			int size = SerializedSize();
			foreach (global::com.mile.common.message.ReceiveWelfareInfo element in this.infoList)
			{
				output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
				// This length prefix must equal the number of bytes element.WriteTo then produces.
				// Both come from that element's cached SerializedSize.
				output.WriteRawVarint32((uint)element.SerializedSize());
				element.WriteTo(output);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			GCLoginPushReceive _this = (GCLoginPushReceive) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
					return _this;
					// Tag 10 is field 1 with the length-delimited wire type ((1 << 3) | 2).
					// ReadMessage fills a fresh instance, so each entry is a separate object.
					case 10: {
						global::com.mile.common.message.ReceiveWelfareInfo subBuilder = new global::com.mile.common.message.ReceiveWelfareInfo();
						input.ReadMessage(subBuilder);
						_this.AddInfo(subBuilder);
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
			foreach (global::com.mile.common.message.ReceiveWelfareInfo element in infoList)
			{
				if (!element.IsInitialized()) return false;
			}
			return true;
		}

		#endregion

	}

}
