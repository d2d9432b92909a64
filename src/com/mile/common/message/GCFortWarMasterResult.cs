/*
 * A response holding a repeated list of FortWarMasterInfo entries as field 1, with no other
 * fields. AddMasterInfo appends entries, and masterInfoList exposes them read-only. SerializedSize
 * adds up each entry's framed size, which is tag, varint length and the entry's own size. WriteTo
 * writes each entry in list order using the same lengths. MergeFrom decodes every field-1 record
 * into a new FortWarMasterInfo and appends it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class GCFortWarMasterResult : PacketDistributed {
		public GCFortWarMasterResult() {
		}

		public const int masterInfoFieldNumber = 1;
		/// <summary>
		/// An empty list encodes to zero bytes, so a message with no entries is sent empty.
		/// </summary>
		private pbc::PopsicleList<global::com.mile.common.message.FortWarMasterInfo> masterInfo_ = new pbc::PopsicleList<global::com.mile.common.message.FortWarMasterInfo>();
		public scg::IList<global::com.mile.common.message.FortWarMasterInfo> masterInfoList {
			get { return pbc::Lists.AsReadOnly(masterInfo_); }
		}
		public int masterInfoCount {
			get { return masterInfo_.Count; }
		}
		public global::com.mile.common.message.FortWarMasterInfo GetMasterInfo(int index) {
			// Indexes outside 0 to masterInfoCount - 1 throw.
			return masterInfo_[index];
		}
		public void AddMasterInfo(global::com.mile.common.message.FortWarMasterInfo value) {
			masterInfo_.Add(value);
		}

		public override int SerializedSize() {


			int memoizedSerializedSize = this.memoizedSerializedSize;
			// The total is cached on the first call; entries added after that are not counted, so
			// add every entry first.
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			foreach (com.mile.common.message.FortWarMasterInfo element in masterInfoList) {
				// An entry with FortWarId 1 and WarGroupName "ab" is 2 + 4 = 6 bytes, so it costs
				// 1 + 1 + 6 = 8 here.
				memoizedSerializedSize += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) element.SerializedSize()) + element.SerializedSize();
			}
			this.memoizedSerializedSize = memoizedSerializedSize;
			return memoizedSerializedSize;
		}
		private int memoizedSerializedSize = -1;

		public override void WriteTo(pb::CodedOutputStream output) {
			int _ = this.SerializedSize();
			foreach (com.mile.common.message.FortWarMasterInfo element in masterInfoList) {
				// Tag 1 with length-delimited wire type gives the tag byte 10, which is what
				// MergeFrom matches below.
				output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GCFortWarMasterResult _result = (GCFortWarMasterResult)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return _result;
					}
					default: {
						input.SkipField(tag);
						break;
					}
					// Tag 10 = (1 << 3) | 2; each record becomes one new appended entry, in wire
					// order.
					case 10: {
						FortWarMasterInfo subBuilder = new FortWarMasterInfo();
						input.ReadMessage(subBuilder);
						_result.AddMasterInfo(subBuilder);
						break;
					}
				}
			}
		}


		public override bool IsInitialized() {
			// FortWarMasterInfo.IsInitialized always returns true, so this loop returns true
			// whether the list is empty or not.
			foreach (global::com.mile.common.message.FortWarMasterInfo element in masterInfoList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
		}
	}
}
