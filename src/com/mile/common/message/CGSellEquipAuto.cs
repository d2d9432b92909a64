/*
 * Carries two repeated fields, int64 values as field 1 and int32 values as field 2, encoded
 * unpacked so that every element gets its own tag. Values are appended through AddPidList and
 * AddQualityList and exposed through read-only views. SerializedSize and WriteTo walk the lists in
 * insertion order. MergeFrom appends each decoded element, so merging into an instance that
 * already holds values extends its lists.
 */
using System;
using System.Collections.Generic;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.mile.common.message
{

	[global::System.SerializableAttribute()]
	public class CGSellEquipAuto : PacketDistributed {
		public const int pidListFieldNumber = 1;
		private PopsicleList<long> pidList_ = new PopsicleList<long>();
		public  IList<long> pidListList {
			// Wrapped as read-only so callers change the list only through AddPidList.
			get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(pidList_); }
		}
		public int pidListCount {
			get { return pidList_.Count; }
		}
		public long GetPidList(int index) {
			return pidList_[index];
		}
		public void AddPidList(long value) {
			pidList_.Add(value);
		}
		public const int qualityListFieldNumber = 2;
		private PopsicleList<int> qualityList_ = new PopsicleList<int>();
		public  IList<int> qualityListList {
			get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(qualityList_); }
		}
		public int qualityListCount {
			get { return qualityList_.Count; }
		}
		public int GetQualityList(int index) {
			return qualityList_[index];
		}
		public void AddQualityList(int value) {
			qualityList_.Add(value);
		}
		int memoizedSerializedSize = -1;
		public CGSellEquipAuto()
		{

		}
		
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			{
				int dataSize = 0;
				foreach (long element in pidListList) {
					dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64SizeNoTag(element);
				}
				size += dataSize;
				// Fields 1 and 2 have one-byte tags, one per element; for example pids 5 and 300
				// give 1 + 2 value bytes plus 2 tag bytes, 5 in all.
				size += 1 * pidList_.Count;
			}
			{
				int dataSize = 0;
				foreach (int element in qualityListList) {
					dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
				}
				size += dataSize;
				size += 1 * qualityList_.Count;
			}
			memoizedSerializedSize = size;
			return size;
		}
		

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			// An empty list writes nothing, so the field is absent from the output.
			if (pidList_.Count > 0) {
				foreach (long element in pidListList) {
					output.WriteInt64(1, element);
				}
			}
			if (qualityList_.Count > 0) {
				foreach (int element in qualityListList) {
					output.WriteInt32(2, element);
				}
			}
		}


		public override PacketDistributed MergeFrom (
			Google.ProtocolBuffers.CodedInputStream input,
			PacketDistributed _base )
		{
			CGSellEquipAuto _object = (CGSellEquipAuto) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0:
					return _object;
				case 8: {
					// Only the unpacked varint tag 8 is recognized; a packed field 1 would arrive
					// as tag 10 and be skipped.
					_object.AddPidList(input.ReadInt64());
					break;
				}
				case 16: {
					_object.AddQualityList(input.ReadInt32());
					break;
				}
				default: {
					input.SkipField(tag);
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}

	}
}
