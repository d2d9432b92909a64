/*
 * Carries a skill position and a level-up count as two optional int32 protobuf fields with
 * has-flags. They are sized, written and read through the same PacketDistributed overrides as the
 * other message classes. SerializedSize caches its total, WriteTo writes fields 1 and 2 in that
 * order, and MergeFrom copies decoded values onto the given instance until the input ends.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.FieldAccess;
using pbc = global::Google.ProtocolBuffers.Collections;
namespace com.mile.common.message
{
	[global::System.Serializable]
	public class SkillLevelUpData : PacketDistributed
	{
		#region properties 
		public const int skillPosFieldNumber = 1;
		private bool hasSkillPos;
		private int skillPos_;
		public const int levelUpCountFieldNumber = 2;
		private bool hasLevelUpCount;
		private int levelUpCount_;
		#region getter and setter
		public bool HasSkillPos
		{
			get { return hasSkillPos; }
		}
		public int SkillPos
		{
			get { return skillPos_; }
			set { SetSkillPos(value); }
		}

		public void SetSkillPos(int value)
		{
			// Setting the property goes through here, so values decoded by MergeFrom also end up
			// marked present.
			hasSkillPos = true;
			skillPos_ = value;
		}
		public bool HasLevelUpCount
		{
			get { return hasLevelUpCount; }
		}
		public int LevelUpCount
		{
			get { return levelUpCount_; }
			set { SetLevelUpCount(value); }
		}

		public void SetLevelUpCount(int value)
		{
			hasLevelUpCount = true;
			levelUpCount_ = value;
		}
		#endregion
		/// <summary>
		/// Cache for SerializedSize, where -1 means not yet computed. Later setter calls do not
		/// change it.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasSkillPos)
			{
				// ComputeInt32Size sign-extends negative values to ten varint bytes. So SkillPos
				// -1 costs 1 + 10 = 11 bytes, while SkillPos 3 costs 2.
				size += CodedOutputStream.ComputeInt32Size(1, SkillPos);
			}
			if (HasLevelUpCount)
			{
				size += CodedOutputStream.ComputeInt32Size(2, LevelUpCount);
			}
			memoizedSerializedSize = size;
			return size;
		}
		#endregion
		public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
		{
			int size = SerializedSize();
			if (HasSkillPos)
			{
				output.WriteInt32(1, SkillPos);
			}
			if (HasLevelUpCount)
			{
				output.WriteInt32(2, LevelUpCount);
			}
		}
		public override PacketDistributed MergeFrom (CodedInputStream input,PacketDistributed _base)
		{
			// Values read from the input overwrite the matching properties of _base. If a tag
			// appears twice, the last value wins.
			SkillLevelUpData _res = _base as SkillLevelUpData;
			while (true) {
				uint tag = input.ReadTag ();
				switch (tag) {
				case 0:
					{
						return _res;
					}
				default:
					{
						break;
					}
				// Tags 8 and 16 are fields 1 and 2 as varints (field << 3 | 0).
				case 8:
					{
						_res.SkillPos = input.ReadInt32 ();
						break;
					}
				case  16: {
						_res.LevelUpCount = input.ReadInt32 ();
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
