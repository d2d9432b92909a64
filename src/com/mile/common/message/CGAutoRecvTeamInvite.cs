/*
 * Carries one optional int32 field, Type, as a protocol buffer message. SetType raises the
 * has-flag that decides whether SerializedSize counts field 1 and WriteTo writes it, and MergeFrom
 * fills an existing instance from a stream. The size is cached on first use, and setting Type
 * afterwards does not refresh it.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[System.Serializable]
	public class CGAutoRecvTeamInvite : PacketDistributed {
				public const int typeFieldNumber = 1;
				private bool hasType;
				private int type_;
				private int memoizedSerializedSize = -1;
        public CGAutoRecvTeamInvite() {}
        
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
		
		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasType) {
				size += CodedOutputStream.ComputeInt32Size(1, Type);
			}
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(CodedOutputStream output) {
          int size = SerializedSize();
		  if (HasType) {
				output.WriteInt32(1, Type);
			}
        }
        
        /// <summary>
        /// Unknown tags are skipped with SkipField rather than failing, so input with extra fields
        /// still parses; an empty stream returns _base unchanged.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
          CGAutoRecvTeamInvite newValue = (CGAutoRecvTeamInvite)_base;
          while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
              case 0: {
                return newValue;
              }
              // Tag 8 is field 1 encoded as a varint (1 << 3 | 0).
              case 8: {
                newValue.Type = input.ReadInt32();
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
