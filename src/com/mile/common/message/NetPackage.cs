/*
 * Defines protocol-buffer messages derived from PacketDistributed, each turning its fields into
 * wire-format bytes and back. Each optional scalar field pairs a value with a has-flag that only
 * its setter raises, and only flagged fields are sized and written. SerializedSize adds up the
 * encoded byte count and caches it in memoizedSerializedSize. WriteTo calls SerializedSize first,
 * then writes fields in ascending field-number order. MergeFrom reads tags from a CodedInputStream
 * into the instance it is given until tag 0, and skips tags it does not recognise.
 */
using Google.ProtocolBuffers;

namespace com.mile.common.message
{
	[System.Serializable]
	public class GCLoginPushOrderInfo : PacketDistributed {
		public GCLoginPushOrderInfo() { }
		public const int orderListFieldNumber = 1;
		/// <summary>
		/// Repeated OrderInfo entries for field 1, held in order of addition; callers append
		/// through AddOrderList because the list property hands out a read-only view.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.OrderInfo> orderList_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.OrderInfo>();
		public System.Collections.Generic.IList<global::com.mile.common.message.OrderInfo> orderListList {
	        get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(orderList_); }
		}
		public int orderListCount {
			get { return orderList_.Count; }
		}
		public global::com.mile.common.message.OrderInfo GetOrderList(int index) {
			return orderList_[index];
		}
		public void AddOrderList(global::com.mile.common.message.OrderInfo value) {
			orderList_.Add(value);
		}
		public const int buyListFieldNumber = 2;
		/// <summary>
		/// Repeated int32 values for field 2; WriteTo writes each value with its own tag rather
		/// than as one packed block.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<int> buyList_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();
		public System.Collections.Generic.IList<int> buyListList {
	        get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(buyList_); }
		}
		public int buyListCount {
			get { return buyList_.Count; }
		}
		public int GetBuyList(int index) {
			return buyList_[index];
		}
		public void AddBuyList(int value) {
			buyList_.Add(value);
		}
		
		/// <summary>
		/// -1 marks "not yet computed"; 0 cannot serve as the marker because an empty message
		/// really does encode to 0 bytes.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			foreach (global::com.mile.common.message.OrderInfo element in orderListList) {
				int peregSize = element.SerializedSize();
				// Each entry costs its tag, a varint length prefix and its body; for a 5-byte
				// OrderInfo that is 1 + 1 + 5 = 7 bytes, since tag 10 and the length 5 each fit in
				// one byte.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) peregSize) + peregSize;
			}
			{
				int dataSize = 0;
				foreach (int element in buyListList) {
					dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
				}
				size += dataSize;
				// One tag byte per element matches the per-element WriteInt32 in WriteTo; for [3,
				// 300] the data is 1 + 2 = 3 bytes plus 2 tag bytes, 5 in all, and any negative
				// value takes 10 data bytes.
				size += 1 * buyList_.Count;
			}
			memoizedSerializedSize = size;
			return size;
		}
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			foreach (global::com.mile.common.message.OrderInfo element in orderListList) {
				output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				// The length prefix must equal the bytes element.WriteTo emits next, so a reader
				// can find where the nested message ends.
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			// With an empty list nothing is written for field 2, so the field is absent from the
			// output.
			if (buyList_.Count > 0) {
				foreach (int element in buyListList) {
					output.WriteInt32(2, element);
				}
			}
		}
		
		/// <summary>
		/// Fills _base in place, so _base must be a GCLoginPushOrderInfo or the cast throws;
		/// decoded entries are appended after any already in both lists.
		/// </summary>
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			var result = (GCLoginPushOrderInfo)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					// ReadTag yields 0 once the input is exhausted, which is the only exit from
					// the loop.
					case 0:
						return result;
					// 10 is (1 << 3) | 2: field 1 with the length-delimited wire type, so the
					// nested OrderInfo is read from a length-prefixed block.
					case 10: {
						global::com.mile.common.message.OrderInfo subMessage = new global::com.mile.common.message.OrderInfo();
						
						input.ReadMessage(subMessage);
						result.AddOrderList(subMessage);
						break;
					}
					// 16 is (2 << 3) | 0: field 2 as a single varint; a packed block for field 2
					// arrives under tag 18 and goes to the default branch instead.
					case 16: {
						result.AddBuyList(input.ReadInt32());
						break;
					}
					default: {
						// Unrecognised fields are skipped over and their data is not kept, so
						// re-serialising drops them.
						input.SkipField(tag);
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// True when every OrderInfo entry reports itself initialized, including when the list is
		/// empty; the int list needs no check.
		/// </summary>
		public override bool IsInitialized() {
			foreach (global::com.mile.common.message.OrderInfo element in orderListList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
		}
	}
	[System.Serializable]
	public class Social2ScenePaySuccess : PacketDistributed {
		public Social2ScenePaySuccess() { }
		/// <summary>
		/// Set only by SetOrderID, so a value of 0 that was set explicitly is still sized and
		/// written.
		/// </summary>
		private bool hasOrderID;
		public const int orderIDFieldNumber = 1;
		private long orderID_;
		public bool HasOrderID {
			get { return hasOrderID; }
		}
		public long OrderID {
			get { return orderID_; }
			set { SetOrderID(value); }
		}

		public void SetOrderID(long value) {
			hasOrderID = true;
			orderID_ = value;
		}

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasOrderID) {
				// ComputeInt64Size counts the tag byte as well as the varint body, matching what
				// WriteInt64 writes with the field number.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, OrderID);
			}
			memoizedSerializedSize = size;
			return size;
		}
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasOrderID) {
				output.WriteInt64(1, OrderID);
			}
		}
		
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			var result = (Social2ScenePaySuccess)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return result;
					// 8 is (1 << 3) | 0, field 1 as a varint; going through the property raises
					// the has-flag, and if the field appears twice the later value replaces the
					// earlier one.
					case 8: {
					  result.OrderID = input.ReadInt64();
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
	[System.Serializable]
	public class AttrValue : PacketDistributed {
		public AttrValue() { }
		private bool hasKey;
		public const int keyFieldNumber = 1;
		private int key_;
		public bool HasKey {
			get { return hasKey; }
		}
		public int Key {
			get { return key_; }
			set { SetKey(value); }
		}

		public void SetKey(int value) {
			hasKey = true;
			key_ = value;
		}
		/// <summary>
		/// Tracks field 2 separately from field 1, so either, both or neither may be present on the
		/// wire.
		/// </summary>
		private bool hasValue;
		public const int valueFieldNumber = 2;
		private int value_;
		public bool HasValue {
			get { return hasValue; }
		}
		public int Value {
			get { return value_; }
			set { SetValue(value); }
		}

		public void SetValue(int value) {
			hasValue = true;
			value_ = value;
		}

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasKey) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Key);
			}
			if (HasValue) {
				// Key and Value are sized independently; a message with only Value set encodes to
				// just field 2.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Value);
			}
			memoizedSerializedSize = size;
			return size;
		}
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasKey) {
				output.WriteInt32(1, Key);
			}
			if (HasValue) {
				output.WriteInt32(2, Value);
			}
		}
		
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			var result = (AttrValue)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return result;
					// Field 1 arrives as tag 8 and field 2 as tag 16; both are varints, so each
					// read consumes one varint.
					case 8: {
					  result.Key = input.ReadInt32();
						break;
					}
					// Assigning through the Value property raises hasValue, so a decoded message
					// re-encodes with the same fields present.
					case 16: {
					  result.Value = input.ReadInt32();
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
	[System.Serializable]
	public class CGCallPetMsg : PacketDistributed {
		public CGCallPetMsg() { }
		private bool hasType;
		public const int typeFieldNumber = 1;
		private int type_;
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

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasType) {
				// Contributes nothing when Type was never set, giving a 0-byte message.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
			}
			memoizedSerializedSize = size;
			return size;
		}
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasType) {
				output.WriteInt32(1, Type);
			}
		}
		
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			var result = (CGCallPetMsg)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return result;
					// Tag 8 carries field 1 as a varint; any other tag is skipped.
					case 8: {
					  result.Type = input.ReadInt32();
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
	[System.Serializable]
	public class CGGetPetInfoMsg : PacketDistributed {
		public CGGetPetInfoMsg() { }
		/// <summary>
		/// Having no fields, the size is always 0, WriteTo emits no bytes and MergeFrom only skips
		/// until tag 0.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			memoizedSerializedSize = size;
			return size;
		}
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
		}
		
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			var result = (CGGetPetInfoMsg)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return result;
					// Every incoming field is unknown to this message, so all are discarded.
					default:
						input.SkipField(tag);
						break;
				}
			}
		}
		
		public override bool IsInitialized() {
			return true;
		}
	}
	[System.Serializable]
	public class CGPetAddExp : PacketDistributed {
		public CGPetAddExp() { }
		private bool hasIsUp;
		public const int isUpFieldNumber = 1;
		private int isUp_;
		public bool HasIsUp {
			get { return hasIsUp; }
		}
		public int IsUp {
			get { return isUp_; }
			set { SetIsUp(value); }
		}

		public void SetIsUp(int value) {
			hasIsUp = true;
			isUp_ = value;
		}
		private bool hasItemSid;
		public const int itemSidFieldNumber = 2;
		private int itemSid_;
		public bool HasItemSid {
			get { return hasItemSid; }
		}
		public int ItemSid {
			get { return itemSid_; }
			set { SetItemSid(value); }
		}

		public void SetItemSid(int value) {
			hasItemSid = true;
			itemSid_ = value;
		}

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			// IsUp is field 1 and ItemSid field 2; each is written only if its own setter ran.
			if (HasIsUp) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, IsUp);
			}
			if (HasItemSid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, ItemSid);
			}
			memoizedSerializedSize = size;
			return size;
		}
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasIsUp) {
				output.WriteInt32(1, IsUp);
			}
			if (HasItemSid) {
				output.WriteInt32(2, ItemSid);
			}
		}
		
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			var result = (CGPetAddExp)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return result;
					// Tags 8 and 16 map to fields 1 and 2, both read as int32 varints.
					case 8: {
					  result.IsUp = input.ReadInt32();
						break;
					}
					case 16: {
					  result.ItemSid = input.ReadInt32();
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
	[System.Serializable]
	public class CGPetChangeMsg : PacketDistributed {
		public CGPetChangeMsg() { }
		private bool hasType;
		public const int typeFieldNumber = 1;
		private int type_;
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
		private bool hasPetSid;
		public const int petSidFieldNumber = 2;
		private int petSid_;
		public bool HasPetSid {
			get { return hasPetSid; }
		}
		public int PetSid {
			get { return petSid_; }
			set { SetPetSid(value); }
		}

		public void SetPetSid(int value) {
			hasPetSid = true;
			petSid_ = value;
		}

		/// <summary>
		/// Same sizing scheme as the other two-field messages: tag plus varint per set field, 0
		/// when neither is set.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasType) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
			}
			if (HasPetSid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, PetSid);
			}
			memoizedSerializedSize = size;
			return size;
		}
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasType) {
				output.WriteInt32(1, Type);
			}
			if (HasPetSid) {
				output.WriteInt32(2, PetSid);
			}
		}
		
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			var result = (CGPetChangeMsg)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return result;
					// 8 decodes Type and 16 decodes PetSid; a repeated tag overwrites the earlier
					// value.
					case 8: {
					  result.Type = input.ReadInt32();
						break;
					}
					case 16: {
					  result.PetSid = input.ReadInt32();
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
	[System.Serializable]
	public class CGPetLearnSkillMsg : PacketDistributed {
		public CGPetLearnSkillMsg() { }
		private bool hasGrid;
		public const int gridFieldNumber = 1;
		private int grid_;
		public bool HasGrid {
			get { return hasGrid; }
		}
		public int Grid {
			get { return grid_; }
			set { SetGrid(value); }
		}

		public void SetGrid(int value) {
			hasGrid = true;
			grid_ = value;
		}
		private bool hasItemGuid;
		public const int itemGuidFieldNumber = 2;
		/// <summary>
		/// A 64-bit value, so ItemGuid is sized and written as int64 while Grid stays int32.
		/// </summary>
		private long itemGuid_;
		public bool HasItemGuid {
			get { return hasItemGuid; }
		}
		public long ItemGuid {
			get { return itemGuid_; }
			set { SetItemGuid(value); }
		}

		public void SetItemGuid(long value) {
			hasItemGuid = true;
			itemGuid_ = value;
		}

		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasGrid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Grid);
			}
			if (HasItemGuid) {
				// An int64 varint takes 1 to 10 bytes; for example 300 needs 2 body bytes plus 1
				// tag byte, 3 in all.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, ItemGuid);
			}
			memoizedSerializedSize = size;
			return size;
		}
		
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
			if (HasGrid) {
				output.WriteInt32(1, Grid);
			}
			if (HasItemGuid) {
				output.WriteInt64(2, ItemGuid);
			}
		}
		
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			var result = (CGPetLearnSkillMsg)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return result;
					case 8: {
					  result.Grid = input.ReadInt32();
						break;
					}
					// Tag 16 is field 2 with the varint wire type, read as int64 to match
					// WriteInt64 in WriteTo.
					case 16: {
					  result.ItemGuid = input.ReadInt64();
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
		/// No nested messages, so the message always reports itself initialized.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}
	}
}
