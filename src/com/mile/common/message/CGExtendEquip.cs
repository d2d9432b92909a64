/*
 * Carries four optional integer fields, numbered 1 to 4, as a protocol buffer message: two int32
 * ids and two int64 ids, each paired with a has-flag that its setter raises. SerializedSize totals
 * the encoded bytes of the flagged fields and caches the result. WriteTo emits those same fields
 * in field-number order. MergeFrom reads tags from a stream into a given instance until the input
 * ends.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;

namespace com.mile.common.message
{

	[global::System.SerializableAttribute()]
	public class CGExtendEquip : PacketDistributed {
		public const int gidWearFieldNumber = 1;
		/// <summary>
		/// The has-flag, not the value, decides whether a field is encoded; setting 0 still raises
		/// it, so 0 is then written.
		/// </summary>
		private bool hasGidWear;
		private int gidWear_ = 0;
		public bool HasGidWear {
			get { return hasGidWear; }
		}
		public int GidWear {
			get { return gidWear_; }
			set { SetGidWear(value); }
		}
		public void SetGidWear(int value) {
			hasGidWear = true;
			gidWear_ = value;
		}
		public const int pidWearFieldNumber = 2;
		private bool hasPidWear;
		private long pidWear_ = 0L;
		public bool HasPidWear {
			get { return hasPidWear; }
		}
		public long PidWear {
			get { return pidWear_; }
			set { SetPidWear(value); }
		}
		public void SetPidWear(long value) {
			hasPidWear = true;
			pidWear_ = value;
		}
		public const int gidFieldNumber = 3;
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
		public const int pidFieldNumber = 4;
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
		/// -1 marks the size as not yet computed; any other value is returned by SerializedSize
		/// without recounting.
		/// </summary>
		int memoizedSerializedSize = -1;
		public CGExtendEquip()
		{

		}
		
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasGidWear) {
				// Each set field costs a one-byte tag plus its varint; for example GidWear 3 and
				// PidWear 1000 give 1+1 and 1+2, a total of 5.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, GidWear);
			}
			if (HasPidWear) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, PidWear);
			}
			if (HasGid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Gid);
			}
			if (HasPid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(4, Pid);
			}
			memoizedSerializedSize = size;
			return size;
		}
		

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasGidWear) {
				output.WriteInt32(1, GidWear);
			}
			if (HasPidWear) {
				output.WriteInt64(2, PidWear);
			}
			if (HasGid) {
				output.WriteInt32(3, Gid);
			}
			if (HasPid) {
				output.WriteInt64(4, Pid);
			}
		}


		public override PacketDistributed MergeFrom (
			Google.ProtocolBuffers.CodedInputStream input,
			PacketDistributed _base )
		{
			CGExtendEquip _object = (CGExtendEquip) _base;

			while (true) {
				// A tag is the field number shifted left three bits with wire type 0 (varint), so
				// 8, 16, 24 and 32 are fields 1 to 4; ReadTag returns 0 at end of input, which
				// ends the loop.
				uint tag = input.ReadTag();
				switch (tag) {
				case 0:
					return _object;
				case 8: {
					_object.GidWear = input.ReadInt32();
					break;
				}
				case 16: {
					_object.PidWear = input.ReadInt64();
					break;
				}
				case 24: {
					_object.Gid = input.ReadInt32();
					break;
				}
				case 32: {
					_object.Pid = input.ReadInt64();
					break;
				}
				default: {
					// Unknown fields are skipped, and a known tag seen again overwrites the
					// earlier value.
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
