/*
 * Encodes a message with an embedded Vector3Info at field 1, an int32 at field 2 and an int64 at
 * field 3. Unlike the scalar fields, Pos does not depend on its has-flag for output: pos_ starts
 * as an empty Vector3Info and is always sized and written with a length prefix. Sid and Id appear
 * only after their setters run. MergeFrom builds a fresh Vector3Info for each field-1 entry, and
 * IsInitialized passes the check on to Pos once it has been set.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[System.Serializable]
	public class GCPushMapFlagPos : PacketDistributed {
				public const int posFieldNumber = 1;
				private bool hasPos;
				public const int sidFieldNumber = 2;
				private bool hasSid;
				private int sid_;
				public const int idFieldNumber = 3;
				private bool hasId;
				private long id_;
				
		/// <summary>
		/// Starts non-null, so SerializedSize and WriteTo can call into Pos before anything is
		/// assigned.
		/// </summary>
		private Vector3Info pos_ = new Vector3Info();
		private int memoizedSerializedSize = -1;
        public GCPushMapFlagPos() {}
        
        public bool HasPos { 
			get { return hasPos; }
		}
		public Vector3Info Pos { 
			get { return pos_; }
			set { SetPos(value); }
		}
		public void SetPos(Vector3Info value) {
			hasPos = true;
			pos_ = value;
		}
		
		public bool HasSid { 
			get { return hasSid; }
		}
		public int Sid { 
			get { return sid_; }
			set { SetSid(value); }
		}
		public void SetSid(int value) {
			hasSid = true;
			sid_ = value;
		}
		
		public bool HasId { 
			get { return hasId; }
		}
		public long Id { 
			get { return id_; }
			set { SetId(value); }
		}
		public void SetId(long value) {
			hasId = true;
			id_ = value;
		}
		
		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            int msgSize = Pos.SerializedSize();
			// An embedded message costs its tag, a varint length and its body: a 6-byte Pos adds 1
			// + 1 + 6 = 8 bytes.
			size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
			if (HasSid) {
				size += CodedOutputStream.ComputeInt32Size(2, Sid);
			}
			if (HasId) {
				size += CodedOutputStream.ComputeInt64Size(3, Id);
			}
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(CodedOutputStream output) {
          int size = SerializedSize();
		  output.WriteTag(1, WireFormat.WireType.LengthDelimited);
			// The length written here must match the bytes Pos.WriteTo emits next, so the reader
			// knows where the embedded message ends.
			output.WriteRawVarint32((uint)Pos.SerializedSize());
			Pos.WriteTo(output);
			if (HasSid) {
				output.WriteInt32(2, Sid);
			}
			if (HasId) {
				output.WriteInt64(3, Id);
			}
        }
        
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
          GCPushMapFlagPos newValue = (GCPushMapFlagPos)_base;
          while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
              case 0: {
                return newValue;
              }
              case 10: {
                // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2). A new object
                // is filled each time, so a repeated field 1 replaces Pos rather than adding to
                // the earlier one.
                Vector3Info subBuilder = new Vector3Info();
                input.ReadMessage(subBuilder);
                newValue.Pos = subBuilder;
                break;
              }
              case 16: {
                newValue.Sid = input.ReadInt32();
                break;
              }
              case 24: {
                newValue.Id = input.ReadInt64();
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
            if (HasPos && !Pos.IsInitialized()) {
                return false;
            }
            return true;
        }
    }
}
