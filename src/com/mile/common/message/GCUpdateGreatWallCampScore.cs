/*
 * Carries three optional int32 fields as protocol buffer fields 1 to 3, each with a has-flag
 * raised by its setter. SerializedSize and WriteTo visit the present fields in field-number order
 * and skip the others, so an instance with only CampRedScore set encodes to field 2 alone.
 * MergeFrom writes decoded values into the given instance and returns it, so fields missing from
 * the input keep the values that instance already had.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[System.Serializable]
	public class GCUpdateGreatWallCampScore : PacketDistributed {
				public const int roomIdFieldNumber = 1;
				private bool hasRoomId;
				private int roomId_;
				public const int campRedScoreFieldNumber = 2;
				private bool hasCampRedScore;
				private int campRedScore_;
				public const int campBlueScoreFieldNumber = 3;
				private bool hasCampBlueScore;
				private int campBlueScore_;
				private int memoizedSerializedSize = -1;
        public GCUpdateGreatWallCampScore() {}
        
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
		
		public bool HasCampRedScore { 
			get { return hasCampRedScore; }
		}
		public int CampRedScore { 
			get { return campRedScore_; }
			set { SetCampRedScore(value); }
		}
		public void SetCampRedScore(int value) {
			hasCampRedScore = true;
			campRedScore_ = value;
		}
		
		public bool HasCampBlueScore { 
			get { return hasCampBlueScore; }
		}
		public int CampBlueScore { 
			get { return campBlueScore_; }
			set { SetCampBlueScore(value); }
		}
		public void SetCampBlueScore(int value) {
			hasCampBlueScore = true;
			campBlueScore_ = value;
		}
		
		/// <summary>
		/// The three has-checks here must match those in WriteTo, or the cached size would disagree
		/// with the bytes written. Example: RoomId 5, CampRedScore 300 and CampBlueScore unset give
		/// 2 + 3 = 5 bytes.
		/// </summary>
		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasRoomId) {
				size += CodedOutputStream.ComputeInt32Size(1, RoomId);
			}
			if (HasCampRedScore) {
				size += CodedOutputStream.ComputeInt32Size(2, CampRedScore);
			}
			if (HasCampBlueScore) {
				size += CodedOutputStream.ComputeInt32Size(3, CampBlueScore);
			}
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(CodedOutputStream output) {
          int size = SerializedSize();
		  if (HasRoomId) {
				output.WriteInt32(1, RoomId);
			}
			if (HasCampRedScore) {
				output.WriteInt32(2, CampRedScore);
			}
			if (HasCampBlueScore) {
				output.WriteInt32(3, CampBlueScore);
			}
        }
        
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
          GCUpdateGreatWallCampScore newValue = (GCUpdateGreatWallCampScore)_base;
          while (true) {
            uint tag = input.ReadTag();
            // Tags 8, 16 and 24 are fields 1, 2 and 3 with the varint wire type; a score sent
            // twice keeps the later value.
            switch (tag) {
              case 0: {
                return newValue;
              }
              case 8: {
                newValue.RoomId = input.ReadInt32();
                break;
              }
              case 16: {
                newValue.CampRedScore = input.ReadInt32();
                break;
              }
              case 24: {
                newValue.CampBlueScore = input.ReadInt32();
                break;
              }
              default: {
                input.SkipField(tag);
                break;
              }
            }
          }
        }
        /// <summary>
        /// No field is required, so any instance counts as initialized.
        /// </summary>
        public override bool IsInitialized() {
            return true;
        }
        
    }
}
