/*
 * Defines seven message classes, each deriving from PacketDistributed, that encode and decode
 * themselves in the protocol buffer wire format through the Google.ProtocolBuffers coded streams.
 * Each optional scalar has a presence flag beside it, so only fields that were assigned are sized
 * and written. SerializedSize computes the encoded length once and caches it. WriteTo calls
 * SerializedSize before emitting fields in field-number order. MergeFrom reads tags in a loop,
 * assigns known fields onto the object passed in, and skips the rest. Set every field before the
 * first size or write call, because the cached size is not recomputed afterwards.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Descriptors;
using System.Collections;
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
    /// <summary>
    /// A message with no fields: it encodes to zero bytes, and parsing discards every field it
    /// meets.
    /// </summary>
    [Serializable]
    public class CGGetBoundRoleMsg : PacketDistributed
    {
    
        #region Fields

        #endregion

        #region Constructors and Initializers

        /// <summary>
        /// Nothing to initialise; the size cache starts at -1 from its field initialiser.
        /// </summary>
        public CGGetBoundRoleMsg()
        {
        }

        #endregion

        #region Properties
        #endregion


        /// <summary>
        /// Cache for the encoded length, where -1 means not yet computed; nothing in the class
        /// resets it once it is set.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            // A cached value is returned as is; with no fields, the computed size is always 0.
            if (size != -1) return size;

            size = 0;
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            // Called only for its side effect of filling the size cache; with no fields, nothing
            // is written to output.
            int size = SerializedSize();
        }

        /// <summary>
        /// Parses onto _base, not onto this instance, and returns it; if _base is not a
        /// CGGetBoundRoleMsg, the cast throws InvalidCastException.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            CGGetBoundRoleMsg tBase = (CGGetBoundRoleMsg)_base;

            // Each pass consumes one field, so the loop works through the stream until a zero tag
            // arrives.
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    // A tag of 0 marks the end of input and finishes the parse.
                    case 0:
                        {
                            return tBase;
                        }
                    default:
                        {
                            // Unknown fields are consumed according to their wire type and
                            // dropped, so extra fields from a sender do not stop parsing.
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// There are no required fields, so the message is always complete.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
    }
    /// <summary>
    /// Carries one optional int32, RewardId, as protocol buffer field 1.
    /// </summary>
    [Serializable]
    public class CGGetReturnRewardMsg : PacketDistributed
    {
    
        #region Fields

        /// <summary>
        /// Field number of RewardId on the wire; the tag 8 matched in MergeFrom is this number
        /// shifted left by 3.
        /// </summary>
        public const int rewardIdFieldNumber = 1;
        /// <summary>
        /// Becomes true once RewardId is assigned, even to 0; only then is field 1 sized and
        /// written.
        /// </summary>
        private bool hasRewardId;
        private int rewardId_;

        #endregion

        #region Constructors and Initializers

        public CGGetReturnRewardMsg()
        {
        }

        #endregion

        #region Properties
        public bool HasRewardId
        {
            get { return hasRewardId; }
        }

        public int RewardId
        {
            get { return rewardId_; }
            set { SetRewardId(value); }
        }

        /// <summary>
        /// Both the property setter and MergeFrom go through here, so a parsed value also marks the
        /// field as present.
        /// </summary>
        public void SetRewardId(int value)
        {
            hasRewardId = true;
            rewardId_ = value;
        }
        #endregion


        /// <summary>
        /// Shared by SerializedSize and WriteTo and never reset, so RewardId must be set before the
        /// first SerializedSize or WriteTo call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasRewardId)
            {
                // Field 1 costs one tag byte plus the value's varint length: a RewardId of 150
                // gives 1 + 2 = 3 bytes, while a negative int32 is sign-extended to a 10-byte
                // varint, giving 11.
                size += pb::CodedOutputStream.ComputeInt32Size(1, RewardId);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            // Writes under the same condition that SerializedSize counts, so the cached size
            // matches the bytes emitted.
            if (HasRewardId)
            {
                output.WriteInt32(1, RewardId);
            }
        }

        /// <summary>
        /// Reads into tBase, which lets a caller merge into an existing object; fields absent from
        /// the stream keep their current values on tBase.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            CGGetReturnRewardMsg tBase = (CGGetReturnRewardMsg)_base;

            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return tBase;
                        }
                    // Tag 8 is (1 << 3) | 0, field 1 as a varint; if field 1 appears again, the
                    // later value overwrites the earlier one.
                    case 8:
                        {
                            tBase.RewardId = input.ReadInt32();
                            break;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
    /// <summary>
    /// Another message with no fields, handled like CGGetBoundRoleMsg: it encodes to zero bytes and
    /// skips every incoming field.
    /// </summary>
    [Serializable]
    public class CGGetStartReturnRewardMsg : PacketDistributed
    {
    
        #region Fields

        #endregion

        #region Constructors and Initializers

        public CGGetStartReturnRewardMsg()
        {
        }

        #endregion

        #region Properties
        #endregion


        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
        }

        /// <summary>
        /// Returns _base unchanged apart from consuming the stream, because no tag matches a known
        /// field.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            CGGetStartReturnRewardMsg tBase = (CGGetStartReturnRewardMsg)_base;

            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return tBase;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
    /// <summary>
    /// Holds one optional int32, Result, as field 1, encoded the same way as RewardId in
    /// CGGetReturnRewardMsg.
    /// </summary>
    [Serializable]
    public class GCGetBoundRoleResult : PacketDistributed
    {
    
        #region Fields

        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;

        #endregion

        #region Constructors and Initializers

        public GCGetBoundRoleResult()
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Stays false until Result is assigned by a caller or by the parser; a Result of 0 without
        /// the flag is not sent.
        /// </summary>
        public bool HasResult
        {
            get { return hasResult; }
        }

        public int Result
        {
            get { return result_; }
            set { SetResult(value); }
        }

        public void SetResult(int value)
        {
            hasResult = true;
            result_ = value;
        }
        #endregion


        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasResult)
            {
                // Example: a Result of 1 costs 1 tag byte + 1 varint byte = 2 bytes; an unset
                // Result costs 0.
                size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            // Fills the size cache, then emits field 1 only when HasResult is true.
            int size = SerializedSize();
            if (HasResult)
            {
                output.WriteInt32(1, Result);
            }
        }

        /// <summary>
        /// Casts _base to GCGetBoundRoleResult and fills it; the instance this method is called on
        /// is untouched unless it is _base.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            GCGetBoundRoleResult tBase = (GCGetBoundRoleResult)_base;

            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return tBase;
                        }
                    // Tag 8 is field 1 as a varint; the value goes through SetResult, so HasResult
                    // becomes true.
                    case 8:
                        {
                            tBase.Result = input.ReadInt32();
                            break;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
    /// <summary>
    /// Three optional int32 fields, RewardId, Num and Result, with field numbers 1, 2 and 3, each
    /// with its own presence flag.
    /// </summary>
    [Serializable]
    public class GCGetReturnRewardResult : PacketDistributed
    {
    
        #region Fields

        public const int rewardIdFieldNumber = 1;
        private bool hasRewardId;
        private int rewardId_;
        public const int numFieldNumber = 2;
        private bool hasNum;
        private int num_;
        public const int resultFieldNumber = 3;
        private bool hasResult;
        private int result_;

        #endregion

        #region Constructors and Initializers

        public GCGetReturnRewardResult()
        {
        }

        #endregion

        #region Properties
        public bool HasRewardId
        {
            get { return hasRewardId; }
        }

        public int RewardId
        {
            get { return rewardId_; }
            set { SetRewardId(value); }
        }

        public void SetRewardId(int value)
        {
            hasRewardId = true;
            rewardId_ = value;
        }

        public bool HasNum
        {
            get { return hasNum; }
        }

        public int Num
        {
            get { return num_; }
            set { SetNum(value); }
        }

        public void SetNum(int value)
        {
            hasNum = true;
            num_ = value;
        }

        public bool HasResult
        {
            get { return hasResult; }
        }

        public int Result
        {
            get { return result_; }
            set { SetResult(value); }
        }

        public void SetResult(int value)
        {
            hasResult = true;
            result_ = value;
        }
        #endregion


        /// <summary>
        /// The cache makes repeated calls cheap, and WriteTo fills it through its own
        /// SerializedSize call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            // Each set field adds one tag byte plus its varint: RewardId 5, Num 200 and Result 0
            // give 2 + 3 + 2 = 7 bytes, and unset fields add nothing.
            if (HasRewardId)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(1, RewardId);
            }
            if (HasNum)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(2, Num);
            }
            if (HasResult)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            // Fields go out in order 1, 2, 3, while the parser below accepts them in any order.
            if (HasRewardId)
            {
                output.WriteInt32(1, RewardId);
            }
            if (HasNum)
            {
                output.WriteInt32(2, Num);
            }
            if (HasResult)
            {
                output.WriteInt32(3, Result);
            }
        }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            GCGetReturnRewardResult tBase = (GCGetReturnRewardResult)_base;

            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return tBase;
                        }
                    // Tags are (field << 3) | 0 for varints, so 8, 16 and 24 select fields 1, 2
                    // and 3.
                    case 8:
                        {
                            tBase.RewardId = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            tBase.Num = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            tBase.Result = input.ReadInt32();
                            break;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
    /// <summary>
    /// Two optional int32 fields, Cunsome (field 1) and Money (field 2), written in field order.
    /// </summary>
    [Serializable]
    public class GCPushStartReturnRewardMsg : PacketDistributed
    {
    
        #region Fields

        public const int cunsomeFieldNumber = 1;
        private bool hasCunsome;
        private int cunsome_;
        public const int moneyFieldNumber = 2;
        private bool hasMoney;
        private int money_;

        #endregion

        #region Constructors and Initializers

        public GCPushStartReturnRewardMsg()
        {
        }

        #endregion

        #region Properties
        public bool HasCunsome
        {
            get { return hasCunsome; }
        }

        public int Cunsome
        {
            get { return cunsome_; }
            set { SetCunsome(value); }
        }

        public void SetCunsome(int value)
        {
            hasCunsome = true;
            cunsome_ = value;
        }

        public bool HasMoney
        {
            get { return hasMoney; }
        }

        public int Money
        {
            get { return money_; }
            set { SetMoney(value); }
        }

        public void SetMoney(int value)
        {
            hasMoney = true;
            money_ = value;
        }
        #endregion


        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            // With only Money set, to 1000, the size is 1 + 2 = 3 bytes, because Cunsome is
            // skipped while HasCunsome is false.
            if (HasCunsome)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(1, Cunsome);
            }
            if (HasMoney)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(2, Money);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasCunsome)
            {
                output.WriteInt32(1, Cunsome);
            }
            if (HasMoney)
            {
                output.WriteInt32(2, Money);
            }
        }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            // Fills _base; a repeated tag overwrites the value read before it.
            GCPushStartReturnRewardMsg tBase = (GCPushStartReturnRewardMsg)_base;

            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return tBase;
                        }
                    // Tag 8 (field 1) fills Cunsome, and tag 16 (field 2) fills Money.
                    case 8:
                        {
                            tBase.Cunsome = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            tBase.Money = input.ReadInt32();
                            break;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }
    /// <summary>
    /// Three optional int32 fields plus a repeated list of GetRewardMsg at field 4, where each
    /// element is encoded as a length-prefixed submessage.
    /// </summary>
    [Serializable]
    public class GCReturnRewardInfo : PacketDistributed
    {
    
        #region Fields

        /// <summary>
        /// Field numbers run from 1 to 4; only the three scalars have presence flags, because for
        /// the list its count plays that role.
        /// </summary>
        public const int returnParamFieldNumber = 1;
        private bool hasReturnParam;
        private int returnParam_;
        public const int chargeFieldNumber = 2;
        private bool hasCharge;
        private int charge_;
        public const int loginDaysFieldNumber = 3;
        private bool hasLoginDays;
        private int loginDays_;
        public const int rewardMsgFieldNumber = 4;
        /// <summary>
        /// Backing list for field 4; it is created with the object, so it is never null and starts
        /// empty.
        /// </summary>
        private PopsicleList<GetRewardMsg> rewardMsg_ = new PopsicleList<GetRewardMsg>();
        #endregion

        #region Constructors and Initializers

        public GCReturnRewardInfo()
        {
        }

        #endregion

        #region Properties
        public bool HasReturnParam
        {
            get { return hasReturnParam; }
        }

        public int ReturnParam
        {
            get { return returnParam_; }
            set { SetReturnParam(value); }
        }

        public void SetReturnParam(int value)
        {
            hasReturnParam = true;
            returnParam_ = value;
        }

        public bool HasCharge
        {
            get { return hasCharge; }
        }

        public int Charge
        {
            get { return charge_; }
            set { SetCharge(value); }
        }

        public void SetCharge(int value)
        {
            hasCharge = true;
            charge_ = value;
        }

        public bool HasLoginDays
        {
            get { return hasLoginDays; }
        }

        public int LoginDays
        {
            get { return loginDays_; }
            set { SetLoginDays(value); }
        }

        public void SetLoginDays(int value)
        {
            hasLoginDays = true;
            loginDays_ = value;
        }
        /// <summary>
        /// Read-only view of the list; elements are added through AddRewardMsg, not through the
        /// returned list.
        /// </summary>
        public IList<GetRewardMsg> rewardMsgList
        {
            get { return Lists.AsReadOnly(rewardMsg_); }
        }
        public int rewardMsgCount
        {
            get { return rewardMsg_.Count; }
        }
        /// <summary>
        /// Returns the element at a 0-based index, in the order the elements were added or parsed.
        /// </summary>
        public GetRewardMsg GetRewardMsg(int index)
        {
            return rewardMsg_[index];
        }
        /// <summary>
        /// Appends without checking for duplicates, and each element is later written separately.
        /// </summary>
        public void AddRewardMsg(GetRewardMsg value)
        {
            rewardMsg_.Add(value);
        }
        #endregion


        /// <summary>
        /// Includes the size of each nested element, which each element caches itself.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasReturnParam)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(1, ReturnParam);
            }
            if (HasCharge)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(2, Charge);
            }
            if (HasLoginDays)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(3, LoginDays);
            }
            foreach (GetRewardMsg element in this.rewardMsgList)
            {
                int tMessageSize = element.SerializedSize();
                // Each element costs its field-4 tag (1 byte), a varint of its length and its own
                // bytes: a 5-byte element adds 1 + 1 + 5 = 7. An empty list adds nothing.
                size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)tMessageSize) + tMessageSize;
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasReturnParam)
            {
                output.WriteInt32(1, ReturnParam);
            }
            if (HasCharge)
            {
                output.WriteInt32(2, Charge);
            }
            if (HasLoginDays)
            {
                output.WriteInt32(3, LoginDays);
            }
            foreach (GetRewardMsg element in this.rewardMsgList)
            {
                // Each element is framed as a tag for field 4 with wire type length-delimited,
                // then its length from its own SerializedSize, then its body, so each element must
                // be complete before it is written.
                output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)element.SerializedSize());
                element.WriteTo(output);
            }
        }

        /// <summary>
        /// Scalar fields overwrite, while each field-4 record appends a new element to tBase's
        /// list.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            GCReturnRewardInfo tBase = (GCReturnRewardInfo)_base;

            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return tBase;
                        }
                    case 8:
                        {
                            tBase.ReturnParam = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            tBase.Charge = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            tBase.LoginDays = input.ReadInt32();
                            break;
                        }
                    // Tag 34 is (4 << 3) | 2, field 4 length-delimited: a new GetRewardMsg is
                    // filled from the framed bytes and appended, so repeated records build up the
                    // list.
                    case 34:
                        {
                            GetRewardMsg tRewardMsg = new GetRewardMsg();
                            input.ReadMessage(tRewardMsg);
                            tBase.AddRewardMsg(tRewardMsg);
                            break;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized()
        {
            // The message is complete only when every nested element reports itself complete; an
            // empty list passes.
            foreach (GetRewardMsg element in this.rewardMsgList)
            {
                if (!element.IsInitialized()) return false;
            }
            return true;
        }
    }

}
