/*
 * Combines two optional scalars, int32 Gid (field 1) and int64 Pid (field 2), with an unpacked
 * repeated int32 list (field 3) in one protocol buffer message. Scalars are encoded only when
 * their has-flag is set. List elements are encoded once each, with their own tag, in insertion
 * order. SerializedSize caches the total byte count of what WriteTo emits, and MergeFrom
 * overwrites scalars and appends list elements from the stream.
 */
using System;
using System.Collections.Generic;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.mile.common.message
{

	[global::System.SerializableAttribute()]
	public class CGWashEquip : PacketDistributed {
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
		public const int lockAttrListFieldNumber = 3;
		private PopsicleList<int> lockAttrList_ = new PopsicleList<int>();
		public  IList<int> lockAttrListList {
			// Exposed read-only; elements are added through AddLockAttrList.
			get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(lockAttrList_); }
		}
		public int lockAttrListCount {
			get { return lockAttrList_.Count; }
		}
		public int GetLockAttrList(int index) {
			return lockAttrList_[index];
		}
		public void AddLockAttrList(int value) {
			lockAttrList_.Add(value);
		}
		/// <summary>
		/// Stays -1 until the first SerializedSize call.
		/// </summary>
		int memoizedSerializedSize = -1;
		public CGWashEquip()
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
			{
				int dataSize = 0;
				foreach (int element in lockAttrListList) {
					dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
				}
				size += dataSize;
				// Field 3 has a one-byte tag per element: lock values 1, 2 and 4 cost 3 value
				// bytes and 3 tag bytes, 6 bytes in all.
				size += 1 * lockAttrList_.Count;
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
			// With no elements, field 3 is left out entirely.
			if (lockAttrList_.Count > 0) {
				foreach (int element in lockAttrListList) {
					output.WriteInt32(3, element);
				}
			}
		}


		public override PacketDistributed MergeFrom (
			Google.ProtocolBuffers.CodedInputStream input,
			PacketDistributed _base )
		{
			CGWashEquip _object = (CGWashEquip) _base;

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
				// 24 is field 3 with varint wire type; each occurrence adds one element, so
				// repeated tags build the list in stream order.
				case 24: {
					_object.AddLockAttrList(input.ReadInt32());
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
