/*
 * Maps three optional int32 fields and one optional int64, RewardTime, to protocol buffer fields 1
 * to 4. Each setter marks its field present, and SerializedSize and WriteTo include only marked
 * fields, in the same order. MergeFrom decodes into the instance it is handed until the stream
 * ends, so fields not in the input keep their earlier values. The size is cached on the first
 * SerializedSize call, which WriteTo also makes, and the setters do not clear it.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[System.Serializable]
	public class GCUpdateGreatWallState : PacketDistributed {
				public const int stateFieldNumber = 1;
				private bool hasState;
				private int state_;
				public const int roomIdFieldNumber = 2;
				private bool hasRoomId;
				private int roomId_;
				public const int campFieldNumber = 3;
				private bool hasCamp;
				private int camp_;
				public const int rewardTimeFieldNumber = 4;
				private bool hasRewardTime;
				/// <summary>
				/// Held as a long and encoded with the 64-bit varint calls, so values beyond the
				/// int32 range survive the round trip.
				/// </summary>
				private long rewardTime_;
				private int memoizedSerializedSize = -1;
        public GCUpdateGreatWallState() {}
        
        public bool HasState { 
			get { return hasState; }
		}
		public int State { 
			get { return state_; }
			set { SetState(value); }
		}
		public void SetState(int value) {
			hasState = true;
			state_ = value;
		}
		
		public bool HasRoomId { 
			get { return hasRoomId; }
		}
		public int RoomId { 
			get { return roomId_; }
			set { SetRoomId(value); }
		}
		public void SetRoomId(int value) {
			hasRoomId = true;
			roomId_ = value;
		}
		
		public bool HasCamp { 
			get { return hasCamp; }
		}
		public int Camp { 
			get { return camp_; }
			set { SetCamp(value); }
		}
		public void SetCamp(int value) {
			hasCamp = true;
			camp_ = value;
		}
		
		public bool HasRewardTime { 
			get { return hasRewardTime; }
		}
		public long RewardTime { 
			get { return rewardTime_; }
			set { SetRewardTime(value); }
		}
		public void SetRewardTime(long value) {
			hasRewardTime = true;
			rewardTime_ = value;
		}
		
		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasState) {
				size += CodedOutputStream.ComputeInt32Size(1, State);
			}
			if (HasRoomId) {
				size += CodedOutputStream.ComputeInt32Size(2, RoomId);
			}
			if (HasCamp) {
				size += CodedOutputStream.ComputeInt32Size(3, Camp);
			}
			if (HasRewardTime) {
				// ComputeInt64Size counts the tag and a varint of up to 10 bytes: a RewardTime of
				// 1,000,000 needs 3 varint bytes plus the tag, 4 in all.
				size += CodedOutputStream.ComputeInt64Size(4, RewardTime);
			}
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(CodedOutputStream output) {
          int size = SerializedSize();
		  if (HasState) {
				output.WriteInt32(1, State);
			}
			if (HasRoomId) {
				output.WriteInt32(2, RoomId);
			}
			if (HasCamp) {
				output.WriteInt32(3, Camp);
			}
			if (HasRewardTime) {
				output.WriteInt64(4, RewardTime);
			}
        }
        
        /// <summary>
        /// Returns the cast _base; an empty stream leaves it as it was.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
          GCUpdateGreatWallState newValue = (GCUpdateGreatWallState)_base;
          while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
              case 0: {
                return newValue;
              }
              case 8: {
                newValue.State = input.ReadInt32();
                break;
              }
              case 16: {
                newValue.RoomId = input.ReadInt32();
                break;
              }
              case 24: {
                newValue.Camp = input.ReadInt32();
                break;
              }
              // Tag 32 is field 4 as a varint. It is read with ReadInt64 to match WriteInt64;
              // reading it with ReadInt32 would lose the upper bits.
              case 32: {
                newValue.RewardTime = input.ReadInt64();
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
