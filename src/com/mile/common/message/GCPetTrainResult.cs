/*
 * Protocol Buffers message with optional int32 Result (1), int64 FightScore (2) and int32 PetGrow
 * (3), plus a repeated embedded AttrValue list (4). Scalar fields are written only when set. Each
 * list element is written as its own length-delimited entry after them, in list order. MergeFrom
 * fills the _base object, overwriting scalars and appending each decoded AttrValue. IsInitialized
 * requires every element to be initialized.
 */
using Google.ProtocolBuffers;
using System.Collections;
using System.Collections.Generic;
using System;

namespace com.mile.common.message {
	[Serializable()]
	public class GCPetTrainResult : PacketDistributed {
		public GCPetTrainResult (){
		}
		public const int resultFieldNumber = 1;
		private bool hasResult;
		private int result_;
		
		public bool HasResult {
			get { return hasResult; }
		}
		public int Result {
			get { return result_; }
			set { SetResult(value); }
		}
		public void SetResult (int value) {
			hasResult = true;
			result_ = value;
		}
		public const int fightScoreFieldNumber = 2;
		private bool hasFightScore;
		private long fightScore_;
		
		public bool HasFightScore {
			get { return hasFightScore; }
		}
		public long FightScore {
			get { return fightScore_; }
			set { SetFightScore(value); }
		}
		public void SetFightScore (long value) {
			hasFightScore = true;
			fightScore_ = value;
		}
		public const int petGrowFieldNumber = 3;
		private bool hasPetGrow;
		private int petGrow_;
		
		public bool HasPetGrow {
			get { return hasPetGrow; }
		}
		public int PetGrow {
			get { return petGrow_; }
			set { SetPetGrow(value); }
		}
		public void SetPetGrow (int value) {
			hasPetGrow = true;
			petGrow_ = value;
		}
		public const int attrsFieldNumber = 4;
		/// <summary>
		/// Holds the repeated field 4 in insertion order. Outside code sees it only through the
		/// read-only attrsList view and adds to it through AddAttrs.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<AttrValue> attrs_ = new Google.ProtocolBuffers.Collections.PopsicleList<AttrValue>();
		public IList<AttrValue> attrsList {
			get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(attrs_); }
		}
		public int attrsCount {
			get { return attrs_.Count; }
		}
		/// <summary>
		/// Indexes the list directly, so an index outside 0 to attrsCount - 1 throws.
		/// </summary>
		public AttrValue GetAttrs(int index) {
			return attrs_[index];
		}
		public void AddAttrs (AttrValue value) {
			attrs_.Add(value);
		}
		/// <summary>
		/// The value -1 means not computed. AddAttrs and the setters do not reset it, so build the
		/// message fully before sizing it.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasResult) {
				size += CodedOutputStream.ComputeInt32Size(1, Result);
			}
			if (HasFightScore) {
				// FightScore is a 64-bit varint, for example 1 tag byte plus 3 bytes for a value
				// of 100000.
				size += CodedOutputStream.ComputeInt64Size(2, FightScore);
			}
			if (HasPetGrow) {
				size += CodedOutputStream.ComputeInt32Size(3, PetGrow);
			}
			// Each AttrValue costs its own tag, length and body. An empty list adds 0 bytes, and
			// three 4-byte elements add 3 × (1 + 1 + 4) = 18.
			foreach (AttrValue element in attrsList) {
				int attrsSize = element.SerializedSize();
				size += CodedOutputStream.ComputeTagSize(4) + CodedOutputStream.ComputeRawVarint32Size((uint) attrsSize) + attrsSize;
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
			if (HasFightScore) {
				output.WriteInt64(2, FightScore);
			}
			if (HasPetGrow) {
				output.WriteInt32(3, PetGrow);
			}
			// Uses the same framing that SerializedSize counted, one entry per element, in list
			// order.
			foreach (AttrValue element in attrsList) {
				output.WriteTag(4, WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
		}
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			GCPetTrainResult this_ = (GCPetTrainResult) _base;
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
				case 8: {
					this_.Result = input.ReadInt32();
					break;
				}
				case 16: {
					this_.FightScore = input.ReadInt64();
					break;
				}
				case 24: {
					this_.PetGrow = input.ReadInt32();
					break;
				}
				// Tag 34 is (4 << 3) | 2. Each occurrence is appended, so repeated entries
				// accumulate instead of replacing one another.
				case 34: {
					AttrValue _attrsOptions = new AttrValue();
					input.ReadMessage(_attrsOptions);
					this_.AddAttrs(_attrsOptions);
					break;
				}
					
				}
			}
		}
		/// <summary>
		/// An empty list passes. Otherwise the first element that is not initialized makes the
		/// whole message uninitialized.
		/// </summary>
		public override bool IsInitialized() {
			foreach (AttrValue element in attrsList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
		}
	}
}
