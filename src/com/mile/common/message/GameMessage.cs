/*
 * Defines protocol-buffer messages that derive from PacketDistributed and encode themselves with
 * the Google.ProtocolBuffers coded streams. Each scalar field is held as a value plus a has-flag,
 * and only flagged fields are sized, written and emitted; GCPushOperateInfo and
 * GCOperateRankAllTableMsg instead hold a list of nested records, each written with a length
 * prefix. Sending takes SerializedSize, which computes and caches the byte count, then WriteTo,
 * which emits fields in field-number order. Receiving goes through MergeFrom, which reads tags
 * until tag 0 and fills the instance passed in as _base. The size cache is shared by
 * SerializedSize and WriteTo and nothing here clears it, so all fields should be set before either
 * is first called.
 */
using System;
using System.Collections.Generic;

namespace com.mile.common.message {
/// <summary>
/// Message with one optional int32 field, Sid, as field 1; an instance whose Sid was never set
/// sizes to 0 bytes and writes nothing.
/// </summary>
[Serializable]
	public class GCOperateOpen : PacketDistributed {
		
		/// <summary>
		/// Field number used in the wire tag; the tag 8 that MergeFrom matches is this number
		/// shifted left by three, combined with wire type 0 (varint).
		/// </summary>
		public const int sidFieldNumber = 1;
		/// <summary>
		/// Raised by SetSid and never lowered; this flag, not the value of sid_, decides whether
		/// field 1 is sized and written, so a Sid set to 0 is still sent.
		/// </summary>
		private bool hasSid;
		private int sid_;
		

		/// <summary>
		/// Cached byte count from SerializedSize, with -1 meaning not yet computed; only
		/// SerializedSize assigns it.
		/// </summary>
		private int memoizedSerializedSize = -1;

		public GCOperateOpen() {
		}

		public bool HasSid {
			get {
				return hasSid;
			}
		}
		
		public int Sid {
			get {
				return sid_;
			} 
			// Routes through SetSid so that property assignment, including the one in MergeFrom,
			// raises the has-flag.
			set {
				SetSid(value);
			}
		}

		public void SetSid(int value) {
			hasSid = true;
			sid_ = value;
		}

		/// <summary>
		/// Returns the encoded length of the message body, without any outer tag or length prefix.
		/// Example: Sid = 5 gives 1 tag byte plus 1 varint byte, 2 in total; a negative Sid is
		/// sign-extended to ten varint bytes, giving 11.
		/// </summary>
		public override int SerializedSize() {
			int serialized_size = memoizedSerializedSize;
			// A cached value is returned as is, even if Sid was assigned after the first call.
			if (serialized_size != -1) {
				return serialized_size;
			}
			serialized_size = 0;
			
			if (HasSid) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Sid);
			}
			memoizedSerializedSize = serialized_size;
			return serialized_size;
		}

		/// <summary>
		/// Writes the same fields that SerializedSize counts, under the same has-checks and in the
		/// same order, so the counted size matches the bytes emitted.
		/// </summary>
		public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
			// The result is not used here; the call fills the size cache before any bytes are
			// written.
			int serialized_size = SerializedSize();
			if (HasSid) {
				output.WriteInt32(1, Sid);
			}
		}
		
		/// <summary>
		/// Decodes into _base, not into this instance, and returns _base; the cast throws if _base
		/// is another message type. A field 1 that occurs more than once overwrites the earlier
		/// value, so the last one read wins.
		/// </summary>
		public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
			GCOperateOpen _this = (GCOperateOpen)_base;
			while(true) {
				// ReadTag yields 0 at the end of the input or of the current length limit, and
				// that case is the loop's only exit.
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return _this;
					}
					// Tag 8 = (1 << 3) | 0: field 1 encoded as a varint.
					case 8: {
						_this.Sid = input.ReadInt32();
						break;
					}
					// Any tag not listed, including field 1 with a different wire type, is skipped
					// rather than failing the read; the skipped data is not kept.
					default: {
						input.SkipField(tag);
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// No field is required, so every instance counts as initialized.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}
	}
/// <summary>
/// Message whose repeated field 1 holds OperateInfo records, each written as an embedded
/// length-delimited message; an empty list encodes to zero bytes.
/// </summary>
[Serializable]
	public class GCPushOperateInfo : PacketDistributed {
		
		public const int operateInfosFieldNumber = 1;
		/// <summary>
		/// Backing list; insertion order is the order on the wire, and callers add only through
		/// AddOperateInfos because the public list is a read-only view.
		/// </summary>
		private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.OperateInfo> operateInfos_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.OperateInfo>();
		

		private int memoizedSerializedSize = -1;

		public GCPushOperateInfo() {
		}
		
		/// <summary>
		/// Builds a read-only wrapper over the backing list on each access; changes made through
		/// the wrapper fail, so additions must use AddOperateInfos.
		/// </summary>
		public global::System.Collections.Generic.IList<global::com.mile.common.message.OperateInfo> operateInfosList {
			get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(operateInfos_); }
		}
		
		public int operateInfosCount {
			get { return operateInfos_.Count; }
		}
		/// <summary>
		/// Indexes the backing list directly; an index outside 0 to operateInfosCount - 1 throws
		/// from the list indexer.
		/// </summary>
		public global::com.mile.common.message.OperateInfo GetOperateInfos(int index) {
			return operateInfos_[index];
		}
		public void AddOperateInfos(global::com.mile.common.message.OperateInfo value) {
			operateInfos_.Add(value);
		}
		
		/// <summary>
		/// For each element adds one tag byte for field 1, the varint size of the element's length,
		/// and the element's length. Example: an element with Sid = 5 and Status = 1 has size 4, so
		/// it adds 1 + 1 + 4 = 6 bytes; two such elements give 12.
		/// </summary>
		public override int SerializedSize() {
			int serialized_size = memoizedSerializedSize;
			if (serialized_size != -1) {
				return serialized_size;
			}
			serialized_size = 0;
			// Each element caches its own size on this call, so element fields should be final
			// before the container is sized.
			foreach (global::com.mile.common.message.OperateInfo element in operateInfosList) {
				int element_size = element.SerializedSize();
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)element_size) + element_size;
			}
			memoizedSerializedSize = serialized_size;
			return serialized_size;
		}

		/// <summary>
		/// Writes each element as tag 10, its length as a varint, then its body; the length is what
		/// the reader uses to bound the element, so it must equal what element.WriteTo emits.
		/// </summary>
		public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
			int serialized_size = SerializedSize();
			foreach (global::com.mile.common.message.OperateInfo element in operateInfosList) {
				output.WriteTag(1, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				// Takes the element's cached size, the same value counted by SerializedSize above.
				output.WriteRawVarint32((uint)element.SerializedSize());
				element.WriteTo(output);
			}
		}
		
		public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
			GCPushOperateInfo _this = (GCPushOperateInfo)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return _this;
					}
					// Tag 10 = (1 << 3) | 2: field 1, length-delimited. ReadMessage fills a fresh
					// OperateInfo from the bounded bytes and the element is appended, so merging
					// into a _base that already has elements extends its list.
					case 10: {
						global::com.mile.common.message.OperateInfo subMessage = new global::com.mile.common.message.OperateInfo();
						input.ReadMessage(subMessage);
						_this.AddOperateInfos(subMessage);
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
		/// True only when every element reports initialized; an empty list is initialized.
		/// </summary>
		public override bool IsInitialized() {
			foreach (global::com.mile.common.message.OperateInfo element in operateInfosList) {
				if (!element.IsInitialized()) {
					return false;
				}
			}
			return true;
		}
	}
/// <summary>
/// Record of six optional scalar fields: Sid, Hide and Status as int32, and StartTime, EndTime and
/// CliendEndTime as int64. It is the element type of GCPushOperateInfo's list.
/// </summary>
[Serializable]
	public class OperateInfo : PacketDistributed {
		
		public const int sidFieldNumber = 1;
		private bool hasSid;
		private int sid_;
		
		public const int startTimeFieldNumber = 2;
		private bool hasStartTime;
		/// <summary>
		/// int64 values are written as varints, seven bits per byte; a value below 2^35 takes at
		/// most five bytes after its one-byte tag.
		/// </summary>
		private long startTime_;
		
		public const int endTimeFieldNumber = 3;
		private bool hasEndTime;
		private long endTime_;
		
		public const int cliendEndTimeFieldNumber = 4;
		private bool hasCliendEndTime;
		private long cliendEndTime_;
		
		public const int hideFieldNumber = 5;
		private bool hasHide;
		private int hide_;
		
		public const int statusFieldNumber = 6;
		private bool hasStatus;
		private int status_;
		

		/// <summary>
		/// Assigned only in SerializedSize; no setter resets it, so a size computed before a later
		/// set stays in use.
		/// </summary>
		private int memoizedSerializedSize = -1;

		public OperateInfo() {
		}

		public bool HasSid {
			get {
				return hasSid;
			}
		}
		
		public int Sid {
			get {
				return sid_;
			} 
			set {
				SetSid(value);
			}
		}

		public void SetSid(int value) {
			hasSid = true;
			sid_ = value;
		}

		public bool HasStartTime {
			get {
				return hasStartTime;
			}
		}
		
		public long StartTime {
			get {
				return startTime_;
			} 
			set {
				SetStartTime(value);
			}
		}

		public void SetStartTime(long value) {
			hasStartTime = true;
			startTime_ = value;
		}

		public bool HasEndTime {
			get {
				return hasEndTime;
			}
		}
		
		public long EndTime {
			get {
				return endTime_;
			} 
			set {
				SetEndTime(value);
			}
		}

		public void SetEndTime(long value) {
			hasEndTime = true;
			endTime_ = value;
		}

		public bool HasCliendEndTime {
			get {
				return hasCliendEndTime;
			}
		}
		
		public long CliendEndTime {
			get {
				return cliendEndTime_;
			} 
			set {
				SetCliendEndTime(value);
			}
		}

		public void SetCliendEndTime(long value) {
			hasCliendEndTime = true;
			cliendEndTime_ = value;
		}

		public bool HasHide {
			get {
				return hasHide;
			}
		}
		
		public int Hide {
			get {
				return hide_;
			} 
			set {
				SetHide(value);
			}
		}

		public void SetHide(int value) {
			hasHide = true;
			hide_ = value;
		}

		public bool HasStatus {
			get {
				return hasStatus;
			}
		}
		
		public int Status {
			get {
				return status_;
			} 
			set {
				SetStatus(value);
			}
		}

		public void SetStatus(int value) {
			hasStatus = true;
			status_ = value;
		}

		/// <summary>
		/// Counts only flagged fields. Example: Sid = 5 and StartTime = 1000 give (1 + 1) + (1 + 2)
		/// = 5 bytes, since 1000 needs two 7-bit varint groups.
		/// </summary>
		public override int SerializedSize() {
			int serialized_size = memoizedSerializedSize;
			if (serialized_size != -1) {
				return serialized_size;
			}
			serialized_size = 0;
			
			if (HasSid) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Sid);
			}
			if (HasStartTime) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, StartTime);
			}
			if (HasEndTime) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, EndTime);
			}
			if (HasCliendEndTime) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(4, CliendEndTime);
			}
			if (HasHide) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Hide);
			}
			if (HasStatus) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, Status);
			}
			memoizedSerializedSize = serialized_size;
			return serialized_size;
		}

		/// <summary>
		/// Emits flagged fields in field-number order 1 to 6, mirroring the checks in
		/// SerializedSize so the bytes written match the counted size.
		/// </summary>
		public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
			// When called from GCPushOperateInfo.WriteTo, this cache is already filled by the
			// length-prefix step.
			int serialized_size = SerializedSize();
			if (HasSid) {
				output.WriteInt32(1, Sid);
			}
			if (HasStartTime) {
				output.WriteInt64(2, StartTime);
			}
			if (HasEndTime) {
				output.WriteInt64(3, EndTime);
			}
			if (HasCliendEndTime) {
				output.WriteInt64(4, CliendEndTime);
			}
			if (HasHide) {
				output.WriteInt32(5, Hide);
			}
			if (HasStatus) {
				output.WriteInt32(6, Status);
			}
		}
		
		/// <summary>
		/// Tags 8, 16, 24, 32, 40 and 48 are fields 1 to 6 as varints (field number times eight);
		/// each read goes through the property setter, which raises the matching has-flag.
		/// </summary>
		public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
			OperateInfo _this = (OperateInfo)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return _this;
					}
					case 8: {
						_this.Sid = input.ReadInt32();
						break;
					}
					// Tag 16 = field 2, read with ReadInt64 to match the long StartTime.
					case 16: {
						_this.StartTime = input.ReadInt64();
						break;
					}
					case 24: {
						_this.EndTime = input.ReadInt64();
						break;
					}
					case 32: {
						_this.CliendEndTime = input.ReadInt64();
						break;
					}
					case 40: {
						_this.Hide = input.ReadInt32();
						break;
					}
					case 48: {
						_this.Status = input.ReadInt32();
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
		/// No required fields, so this is always true, which in turn makes
		/// GCPushOperateInfo.IsInitialized true for any list of these records.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}
	}
/// <summary>
/// Message with two optional fields: Guid as int64 in field 1 and Operate as int32 in field 2.
/// </summary>
[Serializable]
	public class Social2SceneActivityOperate : PacketDistributed {
		
		public const int guidFieldNumber = 1;
		private bool hasGuid;
		/// <summary>
		/// Example: Guid = 300 takes 1 tag byte plus 2 varint bytes, since 300 exceeds 127.
		/// </summary>
		private long guid_;
		
		public const int operateFieldNumber = 2;
		private bool hasOperate;
		private int operate_;
		

		private int memoizedSerializedSize = -1;

		public Social2SceneActivityOperate() {
		}

		public bool HasGuid {
			get {
				return hasGuid;
			}
		}
		
		public long Guid {
			get {
				return guid_;
			} 
			set {
				SetGuid(value);
			}
		}

		public void SetGuid(long value) {
			hasGuid = true;
			guid_ = value;
		}

		public bool HasOperate {
			get {
				return hasOperate;
			}
		}
		
		public int Operate {
			get {
				return operate_;
			} 
			set {
				SetOperate(value);
			}
		}

		public void SetOperate(int value) {
			hasOperate = true;
			operate_ = value;
		}

		/// <summary>
		/// Example: Guid = 300 and Operate = 1 give (1 + 2) + (1 + 1) = 5 bytes.
		/// </summary>
		public override int SerializedSize() {
			int serialized_size = memoizedSerializedSize;
			if (serialized_size != -1) {
				return serialized_size;
			}
			serialized_size = 0;
			
			if (HasGuid) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Guid);
			}
			if (HasOperate) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Operate);
			}
			memoizedSerializedSize = serialized_size;
			return serialized_size;
		}

		/// <summary>
		/// Guid is written before Operate; the reader accepts either order because it dispatches on
		/// each tag separately.
		/// </summary>
		public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
			int serialized_size = SerializedSize();
			if (HasGuid) {
				output.WriteInt64(1, Guid);
			}
			if (HasOperate) {
				output.WriteInt32(2, Operate);
			}
		}
		
		public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
			Social2SceneActivityOperate _this = (Social2SceneActivityOperate)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return _this;
					}
					// Tag 8 reads Guid as int64 and tag 16 reads Operate as int32; the same tag
					// values name other fields in other messages, so a tag only has meaning within
					// its message type.
					case 8: {
						_this.Guid = input.ReadInt64();
						break;
					}
					case 16: {
						_this.Operate = input.ReadInt32();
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
/// <summary>
/// Message with one optional string field, Param, in field 1.
/// </summary>
[Serializable]
	public class Social2ScenePushActivity : PacketDistributed {
		
		public const int paramFieldNumber = 1;
		private bool hasParam;
		/// <summary>
		/// Param returns this initial value until something is set; HasParam stays false until
		/// then, so the field is left off the wire.
		/// </summary>
		private string param_ = "";
		

		private int memoizedSerializedSize = -1;

		public Social2ScenePushActivity() {
		}

		public bool HasParam {
			get {
				return hasParam;
			}
		}
		
		public string Param {
			get {
				return param_;
			} 
			set {
				SetParam(value);
			}
		}

		/// <summary>
		/// Any assigned value raises the has-flag, after which field 1 is always sized and written.
		/// </summary>
		public void SetParam(string value) {
			hasParam = true;
			param_ = value;
		}

		/// <summary>
		/// A string costs its tag, a varint byte length and its UTF-8 bytes. Example: a
		/// three-letter ASCII Param gives 1 + 1 + 3 = 5 bytes; characters outside ASCII count by
		/// their encoded bytes, not by char count.
		/// </summary>
		public override int SerializedSize() {
			int serialized_size = memoizedSerializedSize;
			if (serialized_size != -1) {
				return serialized_size;
			}
			serialized_size = 0;
			
			if (HasParam) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(1, Param);
			}
			memoizedSerializedSize = serialized_size;
			return serialized_size;
		}

		public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
			int serialized_size = SerializedSize();
			if (HasParam) {
				// WriteString emits tag 10, the UTF-8 byte length, then the bytes, matching the
				// count from ComputeStringSize.
				output.WriteString(1, Param);
			}
		}
		
		public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
			Social2ScenePushActivity _this = (Social2ScenePushActivity)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return _this;
					}
					// Tag 10 = field 1, length-delimited; ReadString decodes the bytes as UTF-8.
					case 10: {
						_this.Param = input.ReadString();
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
/// <summary>
/// Same layout as GCPushOperateInfo, but its repeated field 1 holds OperateRankInfo records.
/// </summary>
[Serializable]
	public class GCOperateRankAllTableMsg : PacketDistributed {
		
		public const int operateRankFieldNumber = 1;
		/// <summary>
		/// Backing list in insertion order; additions go through AddOperateRank because
		/// operateRankList is read-only.
		/// </summary>
		private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.OperateRankInfo> operateRank_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.OperateRankInfo>();
		

		private int memoizedSerializedSize = -1;

		public GCOperateRankAllTableMsg() {
		}
		
		/// <summary>
		/// Builds a read-only wrapper over the backing list on each access; writes through it fail.
		/// </summary>
		public global::System.Collections.Generic.IList<global::com.mile.common.message.OperateRankInfo> operateRankList {
			get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(operateRank_); }
		}
		
		public int operateRankCount {
			get { return operateRank_.Count; }
		}
		public global::com.mile.common.message.OperateRankInfo GetOperateRank(int index) {
			return operateRank_[index];
		}
		public void AddOperateRank(global::com.mile.common.message.OperateRankInfo value) {
			operateRank_.Add(value);
		}
		
		/// <summary>
		/// For each element adds the field 1 tag, the varint length and the body. Example: an
		/// element with Id = 1 and a five-letter ASCII Name has size 2 + 7 = 9, so it adds 1 + 1 +
		/// 9 = 11 bytes.
		/// </summary>
		public override int SerializedSize() {
			int serialized_size = memoizedSerializedSize;
			if (serialized_size != -1) {
				return serialized_size;
			}
			serialized_size = 0;
			foreach (global::com.mile.common.message.OperateRankInfo element in operateRankList) {
				int element_size = element.SerializedSize();
				// The length prefix grows with the element: a body of 128 bytes or more needs a
				// two-byte prefix.
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)element_size) + element_size;
			}
			memoizedSerializedSize = serialized_size;
			return serialized_size;
		}

		/// <summary>
		/// Each element is framed by tag 10 and its cached size, the same framing counted by
		/// SerializedSize.
		/// </summary>
		public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
			int serialized_size = SerializedSize();
			foreach (global::com.mile.common.message.OperateRankInfo element in operateRankList) {
				output.WriteTag(1, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint)element.SerializedSize());
				element.WriteTo(output);
			}
		}
		
		public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
			GCOperateRankAllTableMsg _this = (GCOperateRankAllTableMsg)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return _this;
					}
					// Tag 10 = field 1, length-delimited; each occurrence appends one new
					// OperateRankInfo filled from the bounded bytes.
					case 10: {
						global::com.mile.common.message.OperateRankInfo subMessage = new global::com.mile.common.message.OperateRankInfo();
						input.ReadMessage(subMessage);
						_this.AddOperateRank(subMessage);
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
		/// True only when every element reports initialized; an empty list is initialized.
		/// </summary>
		public override bool IsInitialized() {
			foreach (global::com.mile.common.message.OperateRankInfo element in operateRankList) {
				if (!element.IsInitialized()) {
					return false;
				}
			}
			return true;
		}
	}
/// <summary>
/// Record of 22 optional fields, mixing int32 and string values; as in the other records, a field
/// is sized and sent only after its setter has run.
/// </summary>
[Serializable]
	public class OperateRankInfo : PacketDistributed {
		
		public const int idFieldNumber = 1;
		private bool hasId;
		private int id_;
		
		public const int typeFieldNumber = 2;
		private bool hasType;
		private int type_;
		
		public const int nameFieldNumber = 3;
		private bool hasName;
		private string name_ = "";
		
		public const int rankInfo1FieldNumber = 4;
		private bool hasRankInfo1;
		private string rankInfo1_ = "";
		
		public const int rankInfo2FieldNumber = 5;
		private bool hasRankInfo2;
		private string rankInfo2_ = "";
		
		public const int rankInfo3FieldNumber = 6;
		private bool hasRankInfo3;
		private string rankInfo3_ = "";
		
		public const int rankInfo4FieldNumber = 7;
		private bool hasRankInfo4;
		private string rankInfo4_ = "";
		
		public const int message1FieldNumber = 8;
		private bool hasMessage1;
		private string message1_ = "";
		
		public const int message2FieldNumber = 9;
		private bool hasMessage2;
		private string message2_ = "";
		
		public const int listConditionFieldNumber = 10;
		private bool hasListCondition;
		private int listCondition_;
		
		public const int titleFieldNumber = 11;
		private bool hasTitle;
		private string title_ = "";
		
		public const int conditionFieldNumber = 12;
		private bool hasCondition;
		private string condition_ = "";
		
		public const int rewardFieldNumber = 13;
		private bool hasReward;
		private string reward_ = "";
		
		public const int msg3FieldNumber = 14;
		private bool hasMsg3;
		private string msg3_ = "";
		
		public const int button1FieldNumber = 15;
		private bool hasButton1;
		private string button1_ = "";
		
		/// <summary>
		/// Field numbers from 16 up need a two-byte tag, so each field from here on costs one byte
		/// more than a field numbered 1 to 15 holding the same value.
		/// </summary>
		public const int button1typeFieldNumber = 16;
		private bool hasButton1type;
		private int button1type_;
		
		public const int button1ParamFieldNumber = 17;
		private bool hasButton1Param;
		private int button1Param_;
		
		public const int button1ChangeFieldNumber = 18;
		private bool hasButton1Change;
		private string button1Change_ = "";
		
		public const int button2FieldNumber = 19;
		private bool hasButton2;
		private string button2_ = "";
		
		public const int button2typeFieldNumber = 20;
		private bool hasButton2type;
		private int button2type_;
		
		public const int button2ParamFieldNumber = 21;
		private bool hasButton2Param;
		private int button2Param_;
		
		public const int listCondition2FieldNumber = 22;
		private bool hasListCondition2;
		private int listCondition2_;
		

		/// <summary>
		/// Assigned only in SerializedSize; no setter resets it, so all 22 fields should be set
		/// before the size is first taken.
		/// </summary>
		private int memoizedSerializedSize = -1;

		public OperateRankInfo() {
		}

		public bool HasId {
			get {
				return hasId;
			}
		}
		
		public int Id {
			get {
				return id_;
			} 
			set {
				SetId(value);
			}
		}

		public void SetId(int value) {
			hasId = true;
			id_ = value;
		}

		public bool HasType {
			get {
				return hasType;
			}
		}
		
		public int Type {
			get {
				return type_;
			} 
			set {
				SetType(value);
			}
		}

		public void SetType(int value) {
			hasType = true;
			type_ = value;
		}

		public bool HasName {
			get {
				return hasName;
			}
		}
		
		public string Name {
			get {
				return name_;
			} 
			set {
				SetName(value);
			}
		}

		public void SetName(string value) {
			hasName = true;
			name_ = value;
		}

		public bool HasRankInfo1 {
			get {
				return hasRankInfo1;
			}
		}
		
		public string RankInfo1 {
			get {
				return rankInfo1_;
			} 
			set {
				SetRankInfo1(value);
			}
		}

		public void SetRankInfo1(string value) {
			hasRankInfo1 = true;
			rankInfo1_ = value;
		}

		public bool HasRankInfo2 {
			get {
				return hasRankInfo2;
			}
		}
		
		public string RankInfo2 {
			get {
				return rankInfo2_;
			} 
			set {
				SetRankInfo2(value);
			}
		}

		public void SetRankInfo2(string value) {
			hasRankInfo2 = true;
			rankInfo2_ = value;
		}

		public bool HasRankInfo3 {
			get {
				return hasRankInfo3;
			}
		}
		
		public string RankInfo3 {
			get {
				return rankInfo3_;
			} 
			set {
				SetRankInfo3(value);
			}
		}

		public void SetRankInfo3(string value) {
			hasRankInfo3 = true;
			rankInfo3_ = value;
		}

		public bool HasRankInfo4 {
			get {
				return hasRankInfo4;
			}
		}
		
		public string RankInfo4 {
			get {
				return rankInfo4_;
			} 
			set {
				SetRankInfo4(value);
			}
		}

		public void SetRankInfo4(string value) {
			hasRankInfo4 = true;
			rankInfo4_ = value;
		}

		public bool HasMessage1 {
			get {
				return hasMessage1;
			}
		}
		
		public string Message1 {
			get {
				return message1_;
			} 
			set {
				SetMessage1(value);
			}
		}

		public void SetMessage1(string value) {
			hasMessage1 = true;
			message1_ = value;
		}

		public bool HasMessage2 {
			get {
				return hasMessage2;
			}
		}
		
		public string Message2 {
			get {
				return message2_;
			} 
			set {
				SetMessage2(value);
			}
		}

		public void SetMessage2(string value) {
			hasMessage2 = true;
			message2_ = value;
		}

		public bool HasListCondition {
			get {
				return hasListCondition;
			}
		}
		
		public int ListCondition {
			get {
				return listCondition_;
			} 
			set {
				SetListCondition(value);
			}
		}

		public void SetListCondition(int value) {
			hasListCondition = true;
			listCondition_ = value;
		}

		public bool HasTitle {
			get {
				return hasTitle;
			}
		}
		
		public string Title {
			get {
				return title_;
			} 
			set {
				SetTitle(value);
			}
		}

		public void SetTitle(string value) {
			hasTitle = true;
			title_ = value;
		}

		public bool HasCondition {
			get {
				return hasCondition;
			}
		}
		
		public string Condition {
			get {
				return condition_;
			} 
			set {
				SetCondition(value);
			}
		}

		public void SetCondition(string value) {
			hasCondition = true;
			condition_ = value;
		}

		public bool HasReward {
			get {
				return hasReward;
			}
		}
		
		public string Reward {
			get {
				return reward_;
			} 
			set {
				SetReward(value);
			}
		}

		public void SetReward(string value) {
			hasReward = true;
			reward_ = value;
		}

		public bool HasMsg3 {
			get {
				return hasMsg3;
			}
		}
		
		public string Msg3 {
			get {
				return msg3_;
			} 
			set {
				SetMsg3(value);
			}
		}

		public void SetMsg3(string value) {
			hasMsg3 = true;
			msg3_ = value;
		}

		public bool HasButton1 {
			get {
				return hasButton1;
			}
		}
		
		public string Button1 {
			get {
				return button1_;
			} 
			set {
				SetButton1(value);
			}
		}

		public void SetButton1(string value) {
			hasButton1 = true;
			button1_ = value;
		}

		public bool HasButton1type {
			get {
				return hasButton1type;
			}
		}
		
		public int Button1type {
			get {
				return button1type_;
			} 
			set {
				SetButton1type(value);
			}
		}

		public void SetButton1type(int value) {
			hasButton1type = true;
			button1type_ = value;
		}

		public bool HasButton1Param {
			get {
				return hasButton1Param;
			}
		}
		
		public int Button1Param {
			get {
				return button1Param_;
			} 
			set {
				SetButton1Param(value);
			}
		}

		public void SetButton1Param(int value) {
			hasButton1Param = true;
			button1Param_ = value;
		}

		public bool HasButton1Change {
			get {
				return hasButton1Change;
			}
		}
		
		public string Button1Change {
			get {
				return button1Change_;
			} 
			set {
				SetButton1Change(value);
			}
		}

		public void SetButton1Change(string value) {
			hasButton1Change = true;
			button1Change_ = value;
		}

		public bool HasButton2 {
			get {
				return hasButton2;
			}
		}
		
		public string Button2 {
			get {
				return button2_;
			} 
			set {
				SetButton2(value);
			}
		}

		public void SetButton2(string value) {
			hasButton2 = true;
			button2_ = value;
		}

		public bool HasButton2type {
			get {
				return hasButton2type;
			}
		}
		
		public int Button2type {
			get {
				return button2type_;
			} 
			set {
				SetButton2type(value);
			}
		}

		public void SetButton2type(int value) {
			hasButton2type = true;
			button2type_ = value;
		}

		public bool HasButton2Param {
			get {
				return hasButton2Param;
			}
		}
		
		public int Button2Param {
			get {
				return button2Param_;
			} 
			set {
				SetButton2Param(value);
			}
		}

		public void SetButton2Param(int value) {
			hasButton2Param = true;
			button2Param_ = value;
		}

		public bool HasListCondition2 {
			get {
				return hasListCondition2;
			}
		}
		
		public int ListCondition2 {
			get {
				return listCondition2_;
			} 
			set {
				SetListCondition2(value);
			}
		}

		public void SetListCondition2(int value) {
			hasListCondition2 = true;
			listCondition2_ = value;
		}

		/// <summary>
		/// Counts only flagged fields. Example: Id = 7 and Button1type = 2 give (1 + 1) + (2 + 1) =
		/// 5 bytes, the second tag taking two bytes because its field number is 16.
		/// </summary>
		public override int SerializedSize() {
			int serialized_size = memoizedSerializedSize;
			if (serialized_size != -1) {
				return serialized_size;
			}
			serialized_size = 0;
			
			if (HasId) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id);
			}
			if (HasType) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Type);
			}
			if (HasName) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(3, Name);
			}
			if (HasRankInfo1) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(4, RankInfo1);
			}
			if (HasRankInfo2) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(5, RankInfo2);
			}
			if (HasRankInfo3) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(6, RankInfo3);
			}
			if (HasRankInfo4) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(7, RankInfo4);
			}
			if (HasMessage1) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(8, Message1);
			}
			if (HasMessage2) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(9, Message2);
			}
			if (HasListCondition) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(10, ListCondition);
			}
			if (HasTitle) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(11, Title);
			}
			if (HasCondition) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(12, Condition);
			}
			if (HasReward) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(13, Reward);
			}
			if (HasMsg3) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(14, Msg3);
			}
			if (HasButton1) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(15, Button1);
			}
			if (HasButton1type) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(16, Button1type);
			}
			if (HasButton1Param) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(17, Button1Param);
			}
			if (HasButton1Change) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(18, Button1Change);
			}
			if (HasButton2) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(19, Button2);
			}
			if (HasButton2type) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(20, Button2type);
			}
			if (HasButton2Param) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(21, Button2Param);
			}
			if (HasListCondition2) {
				serialized_size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(22, ListCondition2);
			}
			memoizedSerializedSize = serialized_size;
			return serialized_size;
		}

		/// <summary>
		/// Writes the flagged fields in field-number order 1 to 22, each under the same has-check
		/// used in SerializedSize.
		/// </summary>
		public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
			int serialized_size = SerializedSize();
			if (HasId) {
				output.WriteInt32(1, Id);
			}
			if (HasType) {
				output.WriteInt32(2, Type);
			}
			if (HasName) {
				output.WriteString(3, Name);
			}
			if (HasRankInfo1) {
				output.WriteString(4, RankInfo1);
			}
			if (HasRankInfo2) {
				output.WriteString(5, RankInfo2);
			}
			if (HasRankInfo3) {
				output.WriteString(6, RankInfo3);
			}
			if (HasRankInfo4) {
				output.WriteString(7, RankInfo4);
			}
			if (HasMessage1) {
				output.WriteString(8, Message1);
			}
			if (HasMessage2) {
				output.WriteString(9, Message2);
			}
			if (HasListCondition) {
				output.WriteInt32(10, ListCondition);
			}
			if (HasTitle) {
				output.WriteString(11, Title);
			}
			if (HasCondition) {
				output.WriteString(12, Condition);
			}
			if (HasReward) {
				output.WriteString(13, Reward);
			}
			if (HasMsg3) {
				output.WriteString(14, Msg3);
			}
			if (HasButton1) {
				output.WriteString(15, Button1);
			}
			if (HasButton1type) {
				output.WriteInt32(16, Button1type);
			}
			if (HasButton1Param) {
				output.WriteInt32(17, Button1Param);
			}
			if (HasButton1Change) {
				output.WriteString(18, Button1Change);
			}
			if (HasButton2) {
				output.WriteString(19, Button2);
			}
			if (HasButton2type) {
				output.WriteInt32(20, Button2type);
			}
			if (HasButton2Param) {
				output.WriteInt32(21, Button2Param);
			}
			if (HasListCondition2) {
				output.WriteInt32(22, ListCondition2);
			}
		}
		
		/// <summary>
		/// Varint fields use tag field * 8 and string fields field * 8 + 2: Name is 3 * 8 + 2 = 26,
		/// Button1type is 16 * 8 = 128 and ListCondition2 is 22 * 8 = 176. A field arriving with
		/// the other wire type falls to default and is skipped.
		/// </summary>
		public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
			OperateRankInfo _this = (OperateRankInfo)_base;
			while(true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return _this;
					}
					case 8: {
						_this.Id = input.ReadInt32();
						break;
					}
					case 16: {
						_this.Type = input.ReadInt32();
						break;
					}
					case 26: {
						_this.Name = input.ReadString();
						break;
					}
					case 34: {
						_this.RankInfo1 = input.ReadString();
						break;
					}
					case 42: {
						_this.RankInfo2 = input.ReadString();
						break;
					}
					case 50: {
						_this.RankInfo3 = input.ReadString();
						break;
					}
					case 58: {
						_this.RankInfo4 = input.ReadString();
						break;
					}
					case 66: {
						_this.Message1 = input.ReadString();
						break;
					}
					case 74: {
						_this.Message2 = input.ReadString();
						break;
					}
					case 80: {
						_this.ListCondition = input.ReadInt32();
						break;
					}
					case 90: {
						_this.Title = input.ReadString();
						break;
					}
					case 98: {
						_this.Condition = input.ReadString();
						break;
					}
					case 106: {
						_this.Reward = input.ReadString();
						break;
					}
					case 114: {
						_this.Msg3 = input.ReadString();
						break;
					}
					case 122: {
						_this.Button1 = input.ReadString();
						break;
					}
					// ReadTag returns the decoded tag, so this case compares with 128 even though
					// it arrives as two bytes on the wire.
					case 128: {
						_this.Button1type = input.ReadInt32();
						break;
					}
					case 136: {
						_this.Button1Param = input.ReadInt32();
						break;
					}
					case 146: {
						_this.Button1Change = input.ReadString();
						break;
					}
					case 154: {
						_this.Button2 = input.ReadString();
						break;
					}
					case 160: {
						_this.Button2type = input.ReadInt32();
						break;
					}
					case 168: {
						_this.Button2Param = input.ReadInt32();
						break;
					}
					// Tag 176 = 22 * 8: the last field, read as an int32 varint.
					case 176: {
						_this.ListCondition2 = input.ReadInt32();
						break;
					}
					// Unmatched fields are skipped so the read continues, and they are dropped
					// rather than kept, so writing this instance again omits them.
					default: {
						input.SkipField(tag);
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// No required fields, so this is always true, which makes
		/// GCOperateRankAllTableMsg.IsInitialized true for any list of these records.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}
	}
	
}
