/*
 * Describes one player's entry as nine optional protocol buffer fields: int32 values, an int64
 * PlayerId at field 2 and a string PlayerName at field 3. Each setter stores its value and raises
 * the has-flag. SerializedSize and WriteTo walk the same nine checks in field order, so the cached
 * size matches the bytes written. MergeFrom reads tags into the given instance until the input
 * ends, overwriting any field that appears and skipping unknown ones. The size is computed once,
 * so set every field before the first SerializedSize or WriteTo call.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[System.Serializable]
	public class GreatWallPlayerScoreInfo : PacketDistributed {
				public const int rankingFieldNumber = 1;
				private bool hasRanking;
				private int ranking_;
				public const int playerIdFieldNumber = 2;
				private bool hasPlayerId;
				private long playerId_;
				public const int playerNameFieldNumber = 3;
				private bool hasPlayerName;
				public const int professionFieldNumber = 4;
				private bool hasProfession;
				private int profession_;
				public const int campFieldNumber = 5;
				private bool hasCamp;
				private int camp_;
				public const int scoreFieldNumber = 6;
				private bool hasScore;
				private int score_;
				public const int killTimesFieldNumber = 7;
				private bool hasKillTimes;
				private int killTimes_;
				public const int dieTimesFieldNumber = 8;
				private bool hasDieTimes;
				private int dieTimes_;
				public const int levelFieldNumber = 9;
				private bool hasLevel;
				private int level_;
								/// <summary>
								/// Defaults to string.Empty, so PlayerName reads as empty, not
								/// null, until a name is set or decoded; HasPlayerName stays false
								/// until then.
								/// </summary>
								private string playerName_ = string.Empty;
								private int memoizedSerializedSize = -1;
        public GreatWallPlayerScoreInfo() {}
        
        public bool HasRanking { 
			get { return hasRanking; }
		}
		public int Ranking { 
			get { return ranking_; }
			set { SetRanking(value); }
		}
		public void SetRanking(int value) {
			hasRanking = true;
			ranking_ = value;
		}
		
		public bool HasPlayerId { 
			get { return hasPlayerId; }
		}
		public long PlayerId { 
			get { return playerId_; }
			set { SetPlayerId(value); }
		}
		public void SetPlayerId(long value) {
			hasPlayerId = true;
			playerId_ = value;
		}
		
		public bool HasPlayerName { 
			get { return hasPlayerName; }
		}
		public string PlayerName { 
			get { return playerName_; }
			set { SetPlayerName(value); }
		}
		/// <summary>
		/// Marks the name present even when it is empty, so an empty string is still written as
		/// field 3 with a zero length, costing 2 bytes.
		/// </summary>
		public void SetPlayerName(string value) {
			hasPlayerName = true;
			playerName_ = value;
		}
		
		public bool HasProfession { 
			get { return hasProfession; }
		}
		public int Profession { 
			get { return profession_; }
			set { SetProfession(value); }
		}
		public void SetProfession(int value) {
			hasProfession = true;
			profession_ = value;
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
		
		public bool HasScore { 
			get { return hasScore; }
		}
		public int Score { 
			get { return score_; }
			set { SetScore(value); }
		}
		public void SetScore(int value) {
			hasScore = true;
			score_ = value;
		}
		
		public bool HasKillTimes { 
			get { return hasKillTimes; }
		}
		public int KillTimes { 
			get { return killTimes_; }
			set { SetKillTimes(value); }
		}
		public void SetKillTimes(int value) {
			hasKillTimes = true;
			killTimes_ = value;
		}
		
		public bool HasDieTimes { 
			get { return hasDieTimes; }
		}
		public int DieTimes { 
			get { return dieTimes_; }
			set { SetDieTimes(value); }
		}
		public void SetDieTimes(int value) {
			hasDieTimes = true;
			dieTimes_ = value;
		}
		
		public bool HasLevel { 
			get { return hasLevel; }
		}
		public int Level { 
			get { return level_; }
			set { SetLevel(value); }
		}
		public void SetLevel(int value) {
			hasLevel = true;
			level_ = value;
		}
		
		/// <summary>
		/// Example: Ranking 1 gives 2 bytes, PlayerId 10001 gives a tag plus a 2-byte varint, 3
		/// bytes, and a two-character ASCII name gives 1 + 1 + 2 = 4 bytes, 9 in all when nothing
		/// else is set.
		/// </summary>
		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasRanking) {
				size += CodedOutputStream.ComputeInt32Size(1, Ranking);
			}
			if (HasPlayerId) {
				size += CodedOutputStream.ComputeInt64Size(2, PlayerId);
			}
			if (HasPlayerName) {
				// ComputeStringSize counts the tag, a varint of the UTF-8 byte length and the
				// bytes themselves, so non-ASCII names take more than one byte per character.
				size += CodedOutputStream.ComputeStringSize(3, PlayerName);
			}
			if (HasProfession) {
				size += CodedOutputStream.ComputeInt32Size(4, Profession);
			}
			if (HasCamp) {
				size += CodedOutputStream.ComputeInt32Size(5, Camp);
			}
			if (HasScore) {
				size += CodedOutputStream.ComputeInt32Size(6, Score);
			}
			if (HasKillTimes) {
				size += CodedOutputStream.ComputeInt32Size(7, KillTimes);
			}
			if (HasDieTimes) {
				size += CodedOutputStream.ComputeInt32Size(8, DieTimes);
			}
			if (HasLevel) {
				size += CodedOutputStream.ComputeInt32Size(9, Level);
			}
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(CodedOutputStream output) {
          int size = SerializedSize();
		  if (HasRanking) {
				output.WriteInt32(1, Ranking);
			}
			if (HasPlayerId) {
				output.WriteInt64(2, PlayerId);
			}
			if (HasPlayerName) {
				output.WriteString(3, PlayerName);
			}
			if (HasProfession) {
				output.WriteInt32(4, Profession);
			}
			if (HasCamp) {
				output.WriteInt32(5, Camp);
			}
			if (HasScore) {
				output.WriteInt32(6, Score);
			}
			if (HasKillTimes) {
				output.WriteInt32(7, KillTimes);
			}
			if (HasDieTimes) {
				output.WriteInt32(8, DieTimes);
			}
			if (HasLevel) {
				output.WriteInt32(9, Level);
			}
        }
        
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
          GreatWallPlayerScoreInfo newValue = (GreatWallPlayerScoreInfo)_base;
          while (true) {
            uint tag = input.ReadTag();
            // Each tag is the field number shifted left by three with the wire type in the low
            // bits. The varint fields give 8, 16 and 32 through 72, and the string at field 3 is 3
            // << 3 | 2 = 26.
            switch (tag) {
              case 0: {
                return newValue;
              }
              case 8: {
                newValue.Ranking = input.ReadInt32();
                break;
              }
              case 16: {
                newValue.PlayerId = input.ReadInt64();
                break;
              }
              case 26: {
                // ReadString decodes the UTF-8 bytes of the length-delimited field.
                newValue.PlayerName = input.ReadString();
                break;
              }
              case 32: {
                newValue.Profession = input.ReadInt32();
                break;
              }
              case 40: {
                newValue.Camp = input.ReadInt32();
                break;
              }
              case 48: {
                newValue.Score = input.ReadInt32();
                break;
              }
              case 56: {
                newValue.KillTimes = input.ReadInt32();
                break;
              }
              case 64: {
                newValue.DieTimes = input.ReadInt32();
                break;
              }
              case 72: {
                newValue.Level = input.ReadInt32();
                break;
              }
              default: {
                // Fields this class does not know are consumed and dropped, so they are lost if
                // the instance is written back out.
                input.SkipField(tag);
                break;
              }
            }
          }
        }
        /// <summary>
        /// No field is required and none is an embedded message, so there is nothing to check.
        /// </summary>
        public override bool IsInitialized() {
            return true;
        }
        
    }
}
