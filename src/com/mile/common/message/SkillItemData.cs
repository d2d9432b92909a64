/*
 * Holds four optional int32 values for a skill entry as a protocol buffer message, each with a
 * has-flag that its setter raises. SerializedSize caches the byte count of the set fields, WriteTo
 * emits them as varints in field order, and MergeFrom reads them back into an existing instance.
 */
namespace com.mile.common.message
{

	using System;
	using Google.ProtocolBuffers;

	[Serializable]
	public class SkillItemData: PacketDistributed
	{
		
		public const int skillidFieldNumber = 1;
		/// <summary>
		/// Set only by SetSkillid, which both the property setter and MergeFrom call; unset fields
		/// cost no bytes.
		/// </summary>
		private bool hasSkillid;
		private int skillid_ = 0;
		public bool HasSkillid {
			get { return hasSkillid; } }
		public int Skillid {
			get { return skillid_; }
			set { SetSkillid(value); }
		}
		public void SetSkillid(int value) {
			hasSkillid = true;
			skillid_ = value;
		}
		
		public const int skilllevelFieldNumber = 2;
		private bool hasSkilllevel;
		private int skilllevel_ = 0;
		public bool HasSkilllevel {
			get { return hasSkilllevel; }
		}
		public int Skilllevel {
			get { return skilllevel_; }
			set { SetSkilllevel(value); }
		}
		public void SetSkilllevel(int value) {
			hasSkilllevel = true;
			skilllevel_ = value;
		}
		
		public const int skillpositionFieldNumber = 3;
		private bool hasSkillposition;
		private int skillposition_ = 0;
		public bool HasSkillposition {
			get { return hasSkillposition; }
		}
		public int Skillposition {
			get { return skillposition_; }
			set { SetSkillposition(value); }
		}
		public void SetSkillposition(int value) {
			hasSkillposition = true;
			skillposition_ = value;
		}
		
		public const int flagnormalFieldNumber = 4;
		private bool hasFlagnormal;
		private int flagnormal_ = 0;
		public bool HasFlagnormal {
			get { return hasFlagnormal; }
		}
		public int Flagnormal {
			get { return flagnormal_; }
			set { SetFlagnormal(value); }
		}
		public void SetFlagnormal(int value) {
			hasFlagnormal = true;
			flagnormal_ = value;
		}
		

		
		private int memoizedSerializedSize = -1;
		/// <summary>
		/// Each set field costs one tag byte plus its varint. A negative int32 is sign-extended to
		/// ten varint bytes, so Skillposition = -1 alone gives 1 + 10 = 11 bytes, while
		/// Skillposition = 3 gives 2.
		/// </summary>
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1)
				return size;
			
			size = 0;
			if (HasSkillid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Skillid);
			}
			if (HasSkilllevel) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Skilllevel);
			}
			if (HasSkillposition) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Skillposition);
			}
			if (HasFlagnormal) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Flagnormal);
			}

			// The setters never reset this cache, so changes made after the first call do not
			// alter the size it returns.
			memoizedSerializedSize = size;


			return size;
		}
		
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasSkillid) {
				output.WriteInt32(1, Skillid);
			}
			if (HasSkilllevel) {
				output.WriteInt32(2, Skilllevel);
			}
			if (HasSkillposition) {
				output.WriteInt32(3, Skillposition);
			}
			if (HasFlagnormal) {
				output.WriteInt32(4, Flagnormal);
			}
		}

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
			// _base must be a SkillItemData; values are written into it and it is returned.
			SkillItemData builder = (SkillItemData)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 0:
                        return builder;
                    // Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0, following (n << 3)
                    // | 0.
                    case 8:
						{
							builder.Skillid = input.ReadInt32();
							break;
						}
					case 16:
						{
							builder.Skilllevel = input.ReadInt32();
							break;
						}
					case 24:
						{
							builder.Skillposition = input.ReadInt32();
							break;
						}
					case 32:
						{
							builder.Flagnormal = input.ReadInt32();
							break;
						}
                    // Any other tag is skipped and its data is discarded.
                    default:
						{
							input.SkipField(tag);
							break;
						}
				}
			}
			return builder;
		}

		/// <summary>
		/// There are no nested messages, so there is nothing to check.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}
		
	}
}
