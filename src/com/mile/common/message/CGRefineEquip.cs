/*
 * Wraps one nested EquipRefine message as length-delimited field 1. SerializedSize and WriteTo
 * both include that field whether or not HasEquipRefine is set, and both use the nested message's
 * own size as the length prefix, so the prefix and the nested bytes must agree. MergeFrom replaces
 * the nested value with a freshly read one.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;

namespace com.mile.common.message
{

	[global::System.SerializableAttribute()]
	public class CGRefineEquip : PacketDistributed {
		public const int equipRefineFieldNumber = 1;
		private bool hasEquipRefine;
		/// <summary>
		/// Starts as an empty EquipRefine, so the property returns null only if null is assigned.
		/// </summary>
		private EquipRefine equipRefine_ = new EquipRefine();
		public bool HasEquipRefine {
			get { return hasEquipRefine; }
		}
		public EquipRefine EquipRefine {
			get { return equipRefine_; }
			set { SetEquipRefine(value); }
		}
		public void SetEquipRefine(EquipRefine value) {
			hasEquipRefine = true;
			equipRefine_ = value;
		}
		int memoizedSerializedSize = -1;
		public CGRefineEquip()
		{

		}
		
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			{
				int msgSize = this.EquipRefine.SerializedSize();
				// The size is tag byte plus length varint plus body: a 20-byte nested message
				// gives 1 + 1 + 20 = 22.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
			}
			memoizedSerializedSize = size;
			return size;
		}
		

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) this.EquipRefine.SerializedSize());
			this.EquipRefine.WriteTo(output);
		}


		public override PacketDistributed MergeFrom (
			Google.ProtocolBuffers.CodedInputStream input,
			PacketDistributed _base )
		{
			CGRefineEquip _object = (CGRefineEquip) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0:
					return _object;
				// 10 is field 1 with wire type 2 (length-delimited); ReadMessage reads the length
				// and decodes that many bytes into subBuilder.
				case 10: {					EquipRefine subBuilder = new EquipRefine();
					input.ReadMessage(subBuilder);
					_object.EquipRefine = subBuilder;
					break;
				}
				default:
					input.SkipField(tag);
					break;
				}
			}
		}

		public override bool IsInitialized() {
			if (HasEquipRefine) {
				if (!this.EquipRefine.IsInitialized()) return false;
			}
			return true;
		}

	}
}
