/*
 * Encodes two optional int32 fields in protocol buffer wire format, Id as field 1 and Type as
 * field 2. Each setter raises a has-flag, and only flagged fields are counted by SerializedSize
 * and written by WriteTo, in field order.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;

namespace com.mile.common.message
{

	[global::System.SerializableAttribute()]
	public class CGMakeEquip : PacketDistributed {
		public const int idFieldNumber = 1;
		private bool hasId;
		private int id_ = 0;
		public bool HasId {
			get { return hasId; }
		}
		public int Id {
			get { return id_; }
			set { SetId(value); }
		}
		public void SetId(int value) {
			hasId = true;
			id_ = value;
		}
		public const int typeFieldNumber = 2;
		private bool hasType;
		private int type_ = 0;
		public bool HasType {
			get { return hasType; }
		}
		public int Type {
			get { return type_; }
			set { SetType(value); }
		}
		public void SetType(int value) {
			hasType = true;
			type_ = value;
		}
		/// <summary>
		/// Caches the size after the first SerializedSize call; -1 means not yet counted.
		/// </summary>
		int memoizedSerializedSize = -1;
		public CGMakeEquip()
		{

		}
		
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasId) {
				// A negative Id still takes ten bytes of varint after its one-byte tag, since
				// int32 values are sign-extended to 64 bits.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id);
			}
			if (HasType) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Type);
			}
			memoizedSerializedSize = size;
			return size;
		}
		

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasId) {
				output.WriteInt32(1, Id);
			}
			if (HasType) {
				output.WriteInt32(2, Type);
			}
		}


		public override PacketDistributed MergeFrom (
			Google.ProtocolBuffers.CodedInputStream input,
			PacketDistributed _base )
		{
			CGMakeEquip _object = (CGMakeEquip) _base;

			while (true) {
				uint tag = input.ReadTag();
				// 8 is field 1 and 16 is field 2, both with varint wire type; 0 means the input is
				// exhausted, and other tags are skipped.
				switch (tag) {
				case 0:
					return _object;
				case 8: {
					_object.Id = input.ReadInt32();
					break;
				}
				case 16: {
					_object.Type = input.ReadInt32();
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
