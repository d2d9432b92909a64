/*
 * Holds an int32 Gid as field 1 and an int64 Pid as field 2, each optional with a has-flag raised
 * by its setter. SerializedSize counts and caches the bytes of the set fields, and WriteTo emits
 * them in field order. MergeFrom decodes tags 8 and 16 into a given instance until the input ends.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;

namespace com.mile.common.message
{

	[global::System.SerializableAttribute()]
	public class CGWearEquip : PacketDistributed {
		public const int gidFieldNumber = 1;
		private bool hasGid;
		private int gid_ = 0;
		public bool HasGid {
			get { return hasGid; }
		}
		public int Gid {
			get { return gid_; }
			set { SetGid(value); }
		}
		public void SetGid(int value) {
			hasGid = true;
			gid_ = value;
		}
		public const int pidFieldNumber = 2;
		private bool hasPid;
		private long pid_ = 0L;
		public bool HasPid {
			get { return hasPid; }
		}
		public long Pid {
			get { return pid_; }
			set { SetPid(value); }
		}
		public void SetPid(long value) {
			hasPid = true;
			pid_ = value;
		}
		/// <summary>
		/// Holds -1 until SerializedSize first counts, then the counted total.
		/// </summary>
		int memoizedSerializedSize = -1;
		public CGWearEquip()
		{

		}
		
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasGid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Gid);
			}
			if (HasPid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, Pid);
			}
			memoizedSerializedSize = size;
			return size;
		}
		

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasGid) {
				output.WriteInt32(1, Gid);
			}
			if (HasPid) {
				output.WriteInt64(2, Pid);
			}
		}


		public override PacketDistributed MergeFrom (
			Google.ProtocolBuffers.CodedInputStream input,
			PacketDistributed _base )
		{
			// The passed-in base must be a CGWearEquip or the cast throws; a field seen twice
			// keeps the later value, and unknown tags are skipped.
			CGWearEquip _object = (CGWearEquip) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0:
					return _object;
				case 8: {
					_object.Gid = input.ReadInt32();
					break;
				}
				case 16: {
					_object.Pid = input.ReadInt64();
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
