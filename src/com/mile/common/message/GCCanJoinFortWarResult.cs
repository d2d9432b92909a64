/*
 * A response with an optional int32 Result (field 1) and a repeated list of JoinFortWarMsg entries
 * (field 2). Entries are appended through AddJoinInfo and exposed through joinInfoList, a
 * read-only view. When sizing and writing, each entry is framed as tag, varint length, then the
 * entry's own bytes. The length comes from the entry's SerializedSize, which has to match what its
 * WriteTo emits. MergeFrom decodes each field-2 occurrence into a new JoinFortWarMsg and appends
 * it, so the order on the wire is kept.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class GCCanJoinFortWarResult : PacketDistributed {
		public GCCanJoinFortWarResult() {
		}

		public const int resultFieldNumber = 1;
		private bool hasResult;
		private int result_;
		public bool HasResult {
			get { return hasResult; }
		}
		public int Result {
			get { return result_; }
			set { SetResult(value); }
		}
		public void SetResult(int value) {
			hasResult = true;
			result_ = value;
		}

		public const int joinInfoFieldNumber = 2;
		/// <summary>
		/// The list starts empty, so a fresh message has no entries and encodes only Result, if
		/// set.
		/// </summary>
		private pbc::PopsicleList<global::com.mile.common.message.JoinFortWarMsg> joinInfo_ = new pbc::PopsicleList<global::com.mile.common.message.JoinFortWarMsg>();
		public scg::IList<global::com.mile.common.message.JoinFortWarMsg> joinInfoList {
			// Callers can read the view but cannot change it; AddJoinInfo is the only way to add
			// entries.
			get { return pbc::Lists.AsReadOnly(joinInfo_); }
		}
		public int joinInfoCount {
			get { return joinInfo_.Count; }
		}
		public global::com.mile.common.message.JoinFortWarMsg GetJoinInfo(int index) {
			// An index outside 0 to joinInfoCount - 1 throws.
			return joinInfo_[index];
		}
		public void AddJoinInfo(global::com.mile.common.message.JoinFortWarMsg value) {
			joinInfo_.Add(value);
		}

		public override int SerializedSize() {


			int memoizedSerializedSize = this.memoizedSerializedSize;
			// The cached total includes every entry present at the first call; entries added later
			// are not counted, so fill the list before sizing or writing.
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			if (HasResult) {
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(1, Result);
			}
			foreach (com.mile.common.message.JoinFortWarMsg element in joinInfoList) {
				// Per entry: 1 tag byte, the varint of the entry's length, then the entry itself;
				// a 4-byte entry costs 1 + 1 + 4 = 6, and a 200-byte entry costs 1 + 2 + 200 =
				// 203.
				memoizedSerializedSize += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) element.SerializedSize()) + element.SerializedSize();
			}
			this.memoizedSerializedSize = memoizedSerializedSize;
			return memoizedSerializedSize;
		}
		private int memoizedSerializedSize = -1;

		public override void WriteTo(pb::CodedOutputStream output) {
			int _ = this.SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
			foreach (com.mile.common.message.JoinFortWarMsg element in joinInfoList) {
				// Each entry is written as a separate field-2 record, in list order, rather than
				// as one packed block.
				output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GCCanJoinFortWarResult _result = (GCCanJoinFortWarResult)_base;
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
					case 8: {
						_result.Result = input.ReadInt32();
						break;
					}
					// Tag 18 = (2 << 3) | 2, length-delimited; every occurrence adds one more
					// entry instead of replacing the previous one.
					case 18: {
						JoinFortWarMsg subBuilder = new JoinFortWarMsg();
						input.ReadMessage(subBuilder);
						_result.AddJoinInfo(subBuilder);
						break;
					}
				}
			}
		}


		public override bool IsInitialized() {
			// The message is initialized only if every entry reports true; an empty list passes.
			foreach (global::com.mile.common.message.JoinFortWarMsg element in joinInfoList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
		}
	}
}
