/*
 * Protocol Buffers message that wraps one embedded PetInfo as field 1. PetInfos is sized and
 * written whether or not it was set, using the empty PetInfo created at construction. MergeFrom
 * replaces it with each decoded copy, and IsInitialized checks it only once it has been set.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message {
	[Serializable()]
	public class GCPetInfoBack : PacketDistributed {
		public GCPetInfoBack (){
		}
		public const int petInfosFieldNumber = 1;
		private bool hasPetInfos;
		/// <summary>
		/// Created empty up front, so PetInfos is non-null unless null is assigned through the
		/// setter.
		/// </summary>
		private PetInfo petInfos_ = new PetInfo();
		
		public bool HasPetInfos {
			get { return hasPetInfos; }
		}
		public PetInfo PetInfos {
			get { return petInfos_; }
			set { SetPetInfos(value); }
		}
		public void SetPetInfos (PetInfo value) {
			hasPetInfos = true;
			petInfos_ = value;
		}
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			int petInfosSize = PetInfos.SerializedSize();
			// Counts the tag (1 byte for field 1), the length varint and the body. For example, a
			// 200-byte PetInfo needs a 2-byte length, 203 bytes in all.
			size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint) petInfosSize) + petInfosSize;
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			output.WriteTag(1, WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) PetInfos.SerializedSize());
			PetInfos.WriteTo(output);
		}
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			GCPetInfoBack this_ = (GCPetInfoBack) _base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return this_;
				}
				default: {
						input.SkipField(tag);
						break;
				}
				// Tag 10 is (1 << 3) | 2, field 1 as a length-delimited value. A later occurrence
				// replaces the object instead of merging into it.
				case 10: {
					PetInfo _petInfosOptions = new PetInfo();
					input.ReadMessage(_petInfosOptions);
					this_.PetInfos = _petInfosOptions;
					break;
				}
					
				}
			}
		}
		public override bool IsInitialized() {
			if (HasPetInfos) {
				if (!PetInfos.IsInitialized()) return false;
			}
			return true;
		}
	}
}
