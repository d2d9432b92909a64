/*
 * Carries a player's ID, name and level as a protocol buffer message with a has-flag per field,
 * and is sized, written and parsed through the same PacketDistributed overrides as the other
 * messages here.
 */
namespace com.mile.common.message
{

	using System;
	using Google.ProtocolBuffers;

	[Serializable]
	public class PlayerInfo: PacketDistributed
	{
		
		public const int playerIDFieldNumber = 1;
		/// <summary>
		/// Only fields whose flag is set are sized and written, so an unset PlayerID is absent from
		/// the wire rather than sent as 0.
		/// </summary>
		private bool hasPlayerID;
		private long playerID_ = 0L;
		public bool HasPlayerID {
			get { return hasPlayerID; } }
		public long PlayerID {
			get { return playerID_; }
			set { SetPlayerID(value); }
		}
		public void SetPlayerID(long value) {
			hasPlayerID = true;
			playerID_ = value;
		}
		
		public const int nameFieldNumber = 2;
		private bool hasName;
		private string name_ = string.Empty;
		public bool HasName {
			get { return hasName; }
		}
		public string Name {
			get { return name_; }
			set { SetName(value); }
		}
		public void SetName(string value) {
			hasName = true;
			name_ = value;
		}
		
		public const int levelFieldNumber = 3;
		private bool hasLevel;
		private int level_ = 0;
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
		

		
		private int memoizedSerializedSize = -1;
		/// <summary>
		/// Computed once and cached in memoizedSerializedSize. With PlayerID 1, Name "Ann" and
		/// Level 5 set, the total is 2 + 5 + 2 = 9 bytes: tag plus a one-byte varint, then tag plus
		/// length plus three characters, then tag plus varint.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1)
				return size;
			
			size = 0;
			if (HasPlayerID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
			}
			if (HasName) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Name);
			}
			if (HasLevel) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Level);
			}

			memoizedSerializedSize = size;


			return size;
		}
		
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasPlayerID) {
				output.WriteInt64(1, PlayerID);
			}
			if (HasName) {
				output.WriteString(2, Name);
			}
			if (HasLevel) {
				output.WriteInt32(3, Level);
			}
		}

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
			// _base must be a PlayerInfo; the same instance is filled and returned.
			PlayerInfo builder = (PlayerInfo)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 0:
                        return builder;
                    case 8:
						{
							builder.PlayerID = input.ReadInt64();
							break;
						}
					case 18:
						{
							builder.Name = input.ReadString();
							break;
						}
					case 24:
						{
							builder.Level = input.ReadInt32();
							break;
						}
					// Unknown tags are skipped and their data is not kept.
					default:
						{
							input.SkipField(tag);
							break;
						}
				}
			}
			return builder;
		}

		public override bool IsInitialized() {
			return true;
		}
		
	}
}
