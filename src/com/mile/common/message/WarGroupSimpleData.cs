/*
 * Encodes a compact group summary as a protobuf message. It has four optional scalar fields (three
 * int32 and one int64 join time, fields 1 to 4) and a nested WarGroupBase1 as field 5. Scalars are
 * counted and written only when their presence flag is set. The nested message is always counted
 * and written, even when it is only the default instance. MergeFrom reads the five tags into _base
 * and skips any others.
 */
using PMGLib;
using System;

using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message
{
	[System.Serializable]
	public class WarGroupSimpleData : PacketDistributed
	{
		public WarGroupSimpleData () {  }
		
		public const int isApplyFieldNumber = 1;
		private bool hasIsApply;
		private int isApply_;
		public bool HasIsApply {
			get { return hasIsApply; }
		}
		public int IsApply {
			get { return isApply_; }
			set { SetIsApply(value); }
		}
		public void SetIsApply(int value) {
			hasIsApply = true;
			isApply_ = value;
		}
		
		public const int joinTimeFieldNumber = 2;
		private bool hasJoinTime;
		/// <summary>
		/// 64-bit value, encoded with ComputeInt64Size and WriteInt64 rather than the int32 forms.
		/// </summary>
		private long joinTime_;
		public bool HasJoinTime {
			get { return hasJoinTime; }
		}
		public long JoinTime {
			get { return joinTime_; }
			set { SetJoinTime(value); }
		}
		public void SetJoinTime(long value) {
			hasJoinTime = true;
			joinTime_ = value;
		}
		
		public const int leaderLevelFieldNumber = 3;
		private bool hasLeaderLevel;
		private int leaderLevel_;
		public bool HasLeaderLevel {
			get { return hasLeaderLevel; }
		}
		public int LeaderLevel {
			get { return leaderLevel_; }
			set { SetLeaderLevel(value); }
		}
		public void SetLeaderLevel(int value) {
			hasLeaderLevel = true;
			leaderLevel_ = value;
		}
		
		public const int leaderCareerFieldNumber = 4;
		private bool hasLeaderCareer;
		private int leaderCareer_;
		public bool HasLeaderCareer {
			get { return hasLeaderCareer; }
		}
		public int LeaderCareer {
			get { return leaderCareer_; }
			set { SetLeaderCareer(value); }
		}
		public void SetLeaderCareer(int value) {
			hasLeaderCareer = true;
			leaderCareer_ = value;
		}
		
		public const int warGroupBase1FieldNumber = 5;
		private bool hasWarGroupBase1;
		/// <summary>
		/// Default empty instance, so the getter is never null; HasWarGroupBase1 becomes true only
		/// on assignment.
		/// </summary>
		private WarGroupBase1 warGroupBase1_ = new WarGroupBase1();
		public bool HasWarGroupBase1 {
			get { return hasWarGroupBase1; }
		}
		public WarGroupBase1 WarGroupBase1 {
			get { return warGroupBase1_; }
			set { SetWarGroupBase1(value); }
		}
		public void SetWarGroupBase1(WarGroupBase1 value) {
			hasWarGroupBase1 = true;
			warGroupBase1_ = value;
		}
		
		
		/// <summary>
		/// -1 means not yet computed; after the first call the stored size is reused as is.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasIsApply) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, IsApply);
			}
			if (HasJoinTime) {
				// Int64 values use up to ten varint bytes. For example, a value of 1000 takes 1
				// tag byte + 2 value bytes = 3.
				size += pb::CodedOutputStream.ComputeInt64Size(2, JoinTime);
			}
			if (HasLeaderLevel) {
				size += pb::CodedOutputStream.ComputeInt32Size(3, LeaderLevel);
			}
			if (HasLeaderCareer) {
				size += pb::CodedOutputStream.ComputeInt32Size(4, LeaderCareer);
			}
			{
				// Added regardless of HasWarGroupBase1, to match WriteTo. An empty default
				// instance still costs 1 tag byte + 1 length byte = 2.
				int msgSize = this.WarGroupBase1.SerializedSize();
				size += pb::CodedOutputStream.ComputeTagSize(5) 
						 + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) 
						 + msgSize;
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			
			if (HasIsApply) {
				output.WriteInt32(1, IsApply);
			}
			if (HasJoinTime) {
				output.WriteInt64(2, JoinTime);
			}
			if (HasLeaderLevel) {
				output.WriteInt32(3, LeaderLevel);
			}
			if (HasLeaderCareer) {
				output.WriteInt32(4, LeaderCareer);
			}
			// Field 5 is written unconditionally, framed as tag, length prefix from
			// SerializedSize, then the body.
			output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)(this.WarGroupBase1.SerializedSize()));
			this.WarGroupBase1.WriteTo(output);
		}
		
		public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base)
		{
			WarGroupSimpleData result = (WarGroupSimpleData)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return result;
					}
					default: {
						input.SkipField(tag);
						break;
					}
					// Tags 8, 16, 24 and 32 are fields 1 to 4 as varints; (n << 3) | 0 for field
					// n.
					case 8: {
						result.IsApply = input.ReadInt32();
						break;
					}
					case 16: {
						result.JoinTime = input.ReadInt64();
						break;
					}
					case 24: {
						result.LeaderLevel = input.ReadInt32();
						break;
					}
					case 32: {
						result.LeaderCareer = input.ReadInt32();
						break;
					}
					// Tag 42 is field 5 length-delimited: (5 << 3) | 2. A repeat replaces the
					// previous nested message.
					case 42: {
						WarGroupBase1 subBuilder = new WarGroupBase1();
						input.ReadMessage(subBuilder);
						result.WarGroupBase1 = subBuilder;
						break;
					}
				}
			}
		}
		/// <summary>
		/// The scalar fields need no check; only a set nested message is asked whether it is
		/// initialized.
		/// </summary>
		public override bool IsInitialized() {
			if (HasWarGroupBase1) {
				if (!WarGroupBase1.IsInitialized()) return false;
			}
			return true;
		}
	}
}
