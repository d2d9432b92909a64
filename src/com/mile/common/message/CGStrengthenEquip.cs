/*
 * Wraps a single EquipStrengthen message as length-delimited field 1. The field is counted and
 * written even when HasEquipStrengthen is false, in which case the default empty instance goes
 * out. WriteTo prefixes the nested bytes with the nested SerializedSize. IsInitialized defers to
 * the nested message only once it has been set.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;

namespace com.mile.common.message
{

	[global::System.SerializableAttribute()]
	public class CGStrengthenEquip : PacketDistributed {
		public const int equipStrengthenFieldNumber = 1;
		private bool hasEquipStrengthen;
		/// <summary>
		/// Created empty so SerializedSize and WriteTo can call into it before anything is
		/// assigned.
		/// </summary>
		private EquipStrengthen equipStrengthen_ = new EquipStrengthen();
		public bool HasEquipStrengthen {
			get { return hasEquipStrengthen; }
		}
		public EquipStrengthen EquipStrengthen {
			get { return equipStrengthen_; }
			set { SetEquipStrengthen(value); }
		}
		public void SetEquipStrengthen(EquipStrengthen value) {
			hasEquipStrengthen = true;
			equipStrengthen_ = value;
		}
		int memoizedSerializedSize = -1;
		public CGStrengthenEquip()
		{

		}
		
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			{
				int msgSize = this.EquipStrengthen.SerializedSize();
				// An empty nested message still costs 2 bytes, one for tag 10 and one for the zero
				// length.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
			}
			memoizedSerializedSize = size;
			return size;
		}
		

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) this.EquipStrengthen.SerializedSize());
			this.EquipStrengthen.WriteTo(output);
		}


		public override PacketDistributed MergeFrom (
			Google.ProtocolBuffers.CodedInputStream input,
			PacketDistributed _base )
		{
			CGStrengthenEquip _object = (CGStrengthenEquip) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0:
					return _object;
				// A new EquipStrengthen is decoded and assigned, replacing the current one rather
				// than merging into it.
				case 10: {					EquipStrengthen subBuilder = new EquipStrengthen();
					input.ReadMessage(subBuilder);
					_object.EquipStrengthen = subBuilder;
					break;
				}
				default:
					input.SkipField(tag);
					break;
				}
			}
		}

		public override bool IsInitialized() {
			if (HasEquipStrengthen) {
				if (!this.EquipStrengthen.IsInitialized()) return false;
			}
			return true;
		}

	}
}
