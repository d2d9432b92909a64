/*
 * Hand-written protocol buffer message classes, each deriving from PacketDistributed and following
 * one pattern. A setter stores a value and raises that field's has-flag. SerializedSize sums the
 * encoded length of every flagged field and caches it, WriteTo emits the flagged fields in
 * field-number order, and MergeFrom reads tags from a CodedInputStream into a given instance until
 * the input ends. Only flagged fields reach the wire, so a field set to 0 or an empty string is
 * still sent while an untouched one is not. The cached size is filled on the first SerializedSize
 * call and the setters leave it alone, so all fields need to be set before sizing or writing.
 */
using System;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
    /// <summary>
    /// Message with 29 optional fields, numbered 1 to 29 in declaration order. Int fields use
    /// varint wire type 0 and string fields use length-delimited wire type 2; those two facts fix
    /// every tag value matched in MergeFrom below.
    /// </summary>
    [Serializable]
    public class RechargeOperateInfo : PacketDistributed
    {
        #region RechargeOperateInfo
        #region const fild define
        /// <summary>
        /// Each field is a group of three members: the wire field number constant, a has-flag
        /// recording whether a setter has run, and the backing value. Int values start at 0 and
        /// strings at string.Empty, so reading an unset field returns those defaults rather than
        /// null.
        /// </summary>
        public const int idFieldNumber = 1;
        /// <summary>
        /// Only the matching setter changes this flag, and nothing in this class sets it back to
        /// false, so an instance can gain fields but never lose them.
        /// </summary>
        private bool hasId;
        private int id_;
        public const int typeFieldNumber = 2;
        private bool hasType;
        private int type_;
        public const int nameFieldNumber = 3;
        private bool hasName;
        private string name_ = string.Empty;
        public const int bannerFieldNumber = 4;
        private bool hasBanner;
        private string banner_ = string.Empty;
        public const int bannerCehuaFieldNumber = 5;
        private bool hasBannerCehua;
        private string bannerCehua_ = string.Empty;
        public const int bannerButtonFieldNumber = 6;
        private bool hasBannerButton;
        private string bannerButton_ = string.Empty;
        public const int bannerButtonTypeFieldNumber = 7;
        private bool hasBannerButtonType;
        private int bannerButtonType_;
        public const int bannerButtonParamFieldNumber = 8;
        private bool hasBannerButtonParam;
        private string bannerButtonParam_ = string.Empty;
        public const int bannerMessage1FieldNumber = 9;
        private bool hasBannerMessage1;
        private string bannerMessage1_ = string.Empty;
        public const int message1FieldNumber = 10;
        private bool hasMessage1;
        private string message1_ = string.Empty;
        public const int message2FieldNumber = 11;
        private bool hasMessage2;
        private string message2_ = string.Empty;
        public const int message3FieldNumber = 12;
        private bool hasMessage3;
        private string message3_ = string.Empty;
        public const int gearParamFieldNumber = 13;
        private bool hasGearParam;
        private int gearParam_;
        public const int descFieldNumber = 14;
        private bool hasDesc;
        private string desc_ = string.Empty;
        public const int rewardFieldNumber = 15;
        private bool hasReward;
        private string reward_ = string.Empty;
        /// <summary>
        /// From field 16 on, tags no longer fit in one varint byte. For example, field 16 as a
        /// string has tag 16*8+2 = 130, which is above 127 and needs two bytes, so each field from
        /// here to 29 costs one byte more on the wire than fields 1 to 15.
        /// </summary>
        public const int state1FieldNumber = 16;
        private bool hasState1;
        private string state1_ = string.Empty;
        public const int button2FieldNumber = 17;
        private bool hasButton2;
        private string button2_ = string.Empty;
        public const int button3FieldNumber = 18;
        private bool hasButton3;
        private string button3_ = string.Empty;
        public const int state3FieldNumber = 19;
        private bool hasState3;
        private string state3_ = string.Empty;
        public const int state3ButtonTypeFieldNumber = 20;
        private bool hasState3ButtonType;
        private int state3ButtonType_;
        public const int state3ButtonParamFieldNumber = 21;
        private bool hasState3ButtonParam;
        /// <summary>
        /// Unlike bannerButtonParam_, which is a string, this param is an int, so it travels as a
        /// varint with tag 21*8+0 = 168.
        /// </summary>
        private int state3ButtonParam_;
        public const int infoFieldNumber = 22;
        private bool hasInfo;
        private string info_ = string.Empty;
        public const int vipLimitFieldNumber = 23;
        private bool hasVipLimit;
        private string vipLimit_ = string.Empty;
        public const int nextIdFieldNumber = 24;
        private bool hasNextId;
        private int nextId_;
        public const int resetFieldNumber = 25;
        private bool hasReset;
        private string reset_ = string.Empty;
        public const int timesFieldNumber = 26;
        private bool hasTimes;
        private int times_;
        public const int cycleFieldNumber = 27;
        private bool hasCycle;
        private int cycle_;
        public const int gearTypeFieldNumber = 28;
        private bool hasGearType;
        private int gearType_;
        public const int message4FieldNumber = 29;
        private bool hasMessage4;
        private string message4_ = string.Empty;
        #endregion

        #region Constructors
        /// <summary>
        /// All has-flags start false. An instance is filled either by calling the setters or by
        /// passing it as the target of MergeFrom.
        /// </summary>
        public RechargeOperateInfo()
        {
        }
        #endregion

        #region Accessors
        public bool HasId
        {
            get { return hasId; }
        }

        /// <summary>
        /// The property setter goes through SetId, so plain assignment (including the assignments
        /// MergeFrom makes) also raises the has-flag.
        /// </summary>
        public int Id
        {
            get { return id_; }
            set { SetId(value); }
        }

        /// <summary>
        /// Any value, 0 included, marks the field present, so it will then be counted by
        /// SerializedSize and written by WriteTo. The cached size is not touched here.
        /// </summary>
        public void SetId(int value)
        {
            hasId = true;
            id_ = value;
        }

        public bool HasType
        {
            get { return hasType; }
        }

        public int Type
        {
            get { return type_; }
            set { SetType(value); }
        }

        public void SetType(int value)
        {
            hasType = true;
            type_ = value;
        }

        public bool HasName
        {
            get { return hasName; }
        }

        public string Name
        {
            get { return name_; }
            set { SetName(value); }
        }

        /// <summary>
        /// The value is stored as given. The string.Empty default only applies until a setter runs,
        /// so after SetName the field is present even if the string is empty.
        /// </summary>
        public void SetName(string value)
        {
            hasName = true;
            name_ = value;
        }

        public bool HasBanner
        {
            get { return hasBanner; }
        }

        public string Banner
        {
            get { return banner_; }
            set { SetBanner(value); }
        }

        public void SetBanner(string value)
        {
            hasBanner = true;
            banner_ = value;
        }

        public bool HasBannerCehua
        {
            get { return hasBannerCehua; }
        }

        public string BannerCehua
        {
            get { return bannerCehua_; }
            set { SetBannerCehua(value); }
        }

        public void SetBannerCehua(string value)
        {
            hasBannerCehua = true;
            bannerCehua_ = value;
        }
        public bool HasBannerButton
        {
            get { return hasBannerButton; }
        }

        public string BannerButton
        {
            get { return bannerButton_; }
            set { SetBannerButton(value); }
        }

        public void SetBannerButton(string value)
        {
            hasBannerButton = true;
            bannerButton_ = value;
        }

        public bool HasBannerButtonType
        {
            get { return hasBannerButtonType; }
        }

        public int BannerButtonType
        {
            get { return bannerButtonType_; }
            set { SetBannerButtonType(value); }
        }

        public void SetBannerButtonType(int value)
        {
            hasBannerButtonType = true;
            bannerButtonType_ = value;
        }

        public bool HasBannerButtonParam
        {
            get { return hasBannerButtonParam; }
        }

        public string BannerButtonParam
        {
            get { return bannerButtonParam_; }
            set { SetBannerButtonParam(value); }
        }

        public void SetBannerButtonParam(string value)
        {
            hasBannerButtonParam = true;
            bannerButtonParam_ = value;
        }

        public bool HasBannerMessage1
        {
            get { return hasBannerMessage1; }
        }

        public string BannerMessage1
        {
            get { return bannerMessage1_; }
            set { SetBannerMessage1(value); }
        }

        public void SetBannerMessage1(string value)
        {
            hasBannerMessage1 = true;
            bannerMessage1_ = value;
        }

        public bool HasMessage1
        {
            get { return hasMessage1; }
        }

        public string Message1
        {
            get { return message1_; }
            set { SetMessage1(value); }
        }

        public void SetMessage1(string value)
        {
            hasMessage1 = true;
            message1_ = value;
        }

        public bool HasMessage2
        {
            get { return hasMessage2; }
        }

        public string Message2
        {
            get { return message2_; }
            set { SetMessage2(value); }
        }

        public void SetMessage2(string value)
        {
            hasMessage2 = true;
            message2_ = value;
        }

        public bool HasMessage3
        {
            get { return hasMessage3; }
        }

        public string Message3
        {
            get { return message3_; }
            set { SetMessage3(value); }
        }

        public void SetMessage3(string value)
        {
            hasMessage3 = true;
            message3_ = value;
        }

        /// <summary>
        /// GearParam is an int32 field (number 13), read back from tag 13*8+0 = 104.
        /// </summary>
        public bool HasGearParam
        {
            get { return hasGearParam; }
        }

        public int GearParam
        {
            get { return gearParam_; }
            set { SetGearParam(value); }
        }

        public void SetGearParam(int value)
        {
            hasGearParam = true;
            gearParam_ = value;
        }

        public bool HasDesc
        {
            get { return hasDesc; }
        }

        public string Desc
        {
            get { return desc_; }
            set { SetDesc(value); }
        }

        public void SetDesc(string value)
        {
            hasDesc = true;
            desc_ = value;
        }

        public bool HasReward
        {
            get { return hasReward; }
        }

        public string Reward
        {
            get { return reward_; }
            set { SetReward(value); }
        }

        public void SetReward(string value)
        {
            hasReward = true;
            reward_ = value;
        }

        public bool HasState1
        {
            get { return hasState1; }
        }

        public string State1
        {
            get { return state1_; }
            set { SetState1(value); }
        }

        public void SetState1(string value)
        {
            hasState1 = true;
            state1_ = value;
        }

        public bool HasButton2
        {
            get { return hasButton2; }
        }

        public string Button2
        {
            get { return button2_; }
            set { SetButton2(value); }
        }

        public void SetButton2(string value)
        {
            hasButton2 = true;
            button2_ = value;
        }

        public bool HasButton3
        {
            get { return hasButton3; }
        }

        public string Button3
        {
            get { return button3_; }
            set { SetButton3(value); }
        }

        public void SetButton3(string value)
        {
            hasButton3 = true;
            button3_ = value;
        }

        public bool HasState3
        {
            get { return hasState3; }
        }

        public string State3
        {
            get { return state3_; }
            set { SetState3(value); }
        }

        public void SetState3(string value)
        {
            hasState3 = true;
            state3_ = value;
        }

        /// <summary>
        /// State3ButtonType and State3ButtonParam are both int32 fields, matched in MergeFrom by
        /// tags 160 and 168.
        /// </summary>
        public bool HasState3ButtonType
        {
            get { return hasState3ButtonType; }
        }

        public int State3ButtonType
        {
            get { return state3ButtonType_; }
            set { SetState3ButtonType(value); }
        }

        public void SetState3ButtonType(int value)
        {
            hasState3ButtonType = true;
            state3ButtonType_ = value;
        }

        public bool HasState3ButtonParam
        {
            get { return hasState3ButtonParam; }
        }

        public int State3ButtonParam
        {
            get { return state3ButtonParam_; }
            set { SetState3ButtonParam(value); }
        }

        public void SetState3ButtonParam(int value)
        {
            hasState3ButtonParam = true;
            state3ButtonParam_ = value;
        }

        public bool HasInfo
        {
            get { return hasInfo; }
        }

        public string Info
        {
            get { return info_; }
            set { SetInfo(value); }
        }

        public void SetInfo(string value)
        {
            hasInfo = true;
            info_ = value;
        }

        public bool HasVipLimit
        {
            get { return hasVipLimit; }
        }

        public string VipLimit
        {
            get { return vipLimit_; }
            set { SetVipLimit(value); }
        }

        public void SetVipLimit(string value)
        {
            hasVipLimit = true;
            vipLimit_ = value;
        }

        /// <summary>
        /// NextId is an int32 field (number 24); its tag is 24*8+0 = 192, which takes two bytes on
        /// the wire.
        /// </summary>
        public bool HasNextId
        {
            get { return hasNextId; }
        }

        public int NextId
        {
            get { return nextId_; }
            set { SetNextId(value); }
        }

        public void SetNextId(int value)
        {
            hasNextId = true;
            nextId_ = value;
        }

        public bool HasReset
        {
            get { return hasReset; }
        }

        /// <summary>
        /// The property name Reset is used as it stands; it is string field 25, read from tag
        /// 25*8+2 = 202.
        /// </summary>
        public string Reset
        {
            get { return reset_; }
            set { SetReset(value); }
        }

        public void SetReset(string value)
        {
            hasReset = true;
            reset_ = value;
        }

        public bool HasTimes
        {
            get { return hasTimes; }
        }

        public int Times
        {
            get { return times_; }
            set { SetTimes(value); }
        }

        public void SetTimes(int value)
        {
            hasTimes = true;
            times_ = value;
        }

        public bool HasCycle
        {
            get { return hasCycle; }
        }

        public int Cycle
        {
            get { return cycle_; }
            set { SetCycle(value); }
        }

        public void SetCycle(int value)
        {
            hasCycle = true;
            cycle_ = value;
        }

        public bool HasGearType
        {
            get { return hasGearType; }
        }

        public int GearType
        {
            get { return gearType_; }
            set { SetGearType(value); }
        }

        public void SetGearType(int value)
        {
            hasGearType = true;
            gearType_ = value;
        }

        /// <summary>
        /// Message4 is the highest-numbered field, 29, read from tag 29*8+2 = 234.
        /// </summary>
        public bool HasMessage4
        {
            get { return hasMessage4; }
        }

        public string Message4
        {
            get { return message4_; }
            set { SetMessage4(value); }
        }

        public void SetMessage4(string value)
        {
            hasMessage4 = true;
            message4_ = value;
        }
        #endregion

        #region Methods
        /// <summary>
        /// -1 marks the size as not yet computed. Any real size is 0 or more, so the sentinel
        /// cannot be mistaken for a result, and an instance with no fields set caches 0.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Adds the cost of each present field: tag bytes plus the value's varint, or for strings
        /// the tag, a length varint and the UTF-8 bytes. Example with only Id = 150 and Name =
        /// "abc": Id costs 1 tag byte + 2 varint bytes = 3, Name costs 1 + 1 + 3 = 5, so the total
        /// is 8. A negative int32 is sign-extended to 10 varint bytes, so Id = -1 alone costs 11.
        /// </summary>
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            // Once a size has been stored, later calls return it without rechecking the fields, so
            // a field set after this point is not reflected in the returned value.
            if (size != -1) return size;

            size = 0;
            if (HasId) {
                size += pb::CodedOutputStream.ComputeInt32Size(idFieldNumber, Id);
            }
            if (HasType) {
                size += pb::CodedOutputStream.ComputeInt32Size(typeFieldNumber, Type);
            }
            if (HasName) {
                size += pb::CodedOutputStream.ComputeStringSize(nameFieldNumber, Name);
            }
            if (HasBanner) {
                size += pb::CodedOutputStream.ComputeStringSize(bannerFieldNumber, Banner);
            }
            if (HasBannerCehua) {
                size += pb::CodedOutputStream.ComputeStringSize(bannerCehuaFieldNumber, BannerCehua);
            }
            if (HasBannerButton) {
                size += pb::CodedOutputStream.ComputeStringSize(bannerButtonFieldNumber, BannerButton);
            }
            if (HasBannerButtonType) {
                size += pb::CodedOutputStream.ComputeInt32Size(bannerButtonTypeFieldNumber, BannerButtonType);
            }
            if (HasBannerButtonParam) {
                size += pb::CodedOutputStream.ComputeStringSize(bannerButtonParamFieldNumber, BannerButtonParam);
            }
            if (HasBannerMessage1) {
                size += pb::CodedOutputStream.ComputeStringSize(bannerMessage1FieldNumber, BannerMessage1);
            }
            if (HasMessage1) {
                size += pb::CodedOutputStream.ComputeStringSize(message1FieldNumber, Message1);
            }
            if (HasMessage2) {
                size += pb::CodedOutputStream.ComputeStringSize(message2FieldNumber, Message2);
            }
            if (HasMessage3) {
                size += pb::CodedOutputStream.ComputeStringSize(message3FieldNumber, Message3);
            }
            if (HasGearParam) {
                size += pb::CodedOutputStream.ComputeInt32Size(gearParamFieldNumber, GearParam);
            }
            if (HasDesc) {
                size += pb::CodedOutputStream.ComputeStringSize(descFieldNumber, Desc);
            }
            if (HasReward) {
                size += pb::CodedOutputStream.ComputeStringSize(rewardFieldNumber, Reward);
            }
            if (HasState1) {
                size += pb::CodedOutputStream.ComputeStringSize(state1FieldNumber, State1);
            }
            if (HasButton2) {
                size += pb::CodedOutputStream.ComputeStringSize(button2FieldNumber, Button2);
            }
            if (HasButton3) {
                size += pb::CodedOutputStream.ComputeStringSize(button3FieldNumber, Button3);
            }
            if (HasState3) {
                size += pb::CodedOutputStream.ComputeStringSize(state3FieldNumber, State3);
            }
            if (HasState3ButtonType) {
                size += pb::CodedOutputStream.ComputeInt32Size(state3ButtonTypeFieldNumber, State3ButtonType);
            }
            if (HasState3ButtonParam) {
                size += pb::CodedOutputStream.ComputeInt32Size(state3ButtonParamFieldNumber, State3ButtonParam);
            }
            if (HasInfo) {
                size += pb::CodedOutputStream.ComputeStringSize(infoFieldNumber, Info);
            }
            if (HasVipLimit) {
                size += pb::CodedOutputStream.ComputeStringSize(vipLimitFieldNumber, VipLimit);
            }
            if (HasNextId) {
                size += pb::CodedOutputStream.ComputeInt32Size(nextIdFieldNumber, NextId);
            }
            if (HasReset) {
                size += pb::CodedOutputStream.ComputeStringSize(resetFieldNumber, Reset);
            }
            if (HasTimes) {
                size += pb::CodedOutputStream.ComputeInt32Size(timesFieldNumber, Times);
            }
            if (HasCycle) {
                size += pb::CodedOutputStream.ComputeInt32Size(cycleFieldNumber, Cycle);
            }
            if (HasGearType) {
                size += pb::CodedOutputStream.ComputeInt32Size(gearTypeFieldNumber, GearType);
            }
            if (HasMessage4) {
                size += pb::CodedOutputStream.ComputeStringSize(message4FieldNumber, Message4);
            }

            // The result is stored before returning, so WriteTo and any other caller share one
            // computation per instance.
            memoizedSerializedSize = size;
            return size;
        }
        /// <summary>
        /// Fields are written in ascending field number, the same order SerializedSize counts them.
        /// Calling SerializedSize first fills the size cache before any bytes go to the output.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasId) {
                output.WriteInt32(idFieldNumber, Id);
            }
            if (HasType) {
                output.WriteInt32(typeFieldNumber, Type);
            }
            if (HasName) {
                // The literals 3, 4, 5, 6, 8 and 9 used in this and the following string writes
                // equal nameFieldNumber, bannerFieldNumber, bannerCehuaFieldNumber,
                // bannerButtonFieldNumber, bannerButtonParamFieldNumber and
                // bannerMessage1FieldNumber. A renumbering has to change these literals, the
                // constants and the MergeFrom case values together.
                output.WriteString(3, Name);
            }
            if (HasBanner) {
                output.WriteString(4, Banner);
            }
            if (HasBannerCehua) {
                output.WriteString(5, BannerCehua);
            }
            if (HasBannerButton) {
                output.WriteString(6, BannerButton);
            }
            if (HasBannerButtonType) {
                output.WriteInt32(bannerButtonTypeFieldNumber, BannerButtonType);
            }
            if (HasBannerButtonParam) {
                output.WriteString(8, BannerButtonParam);
            }
            if (HasBannerMessage1) {
                output.WriteString(9, BannerMessage1);
            }
            if (HasMessage1) {
                output.WriteString(message1FieldNumber, Message1);
            }
            if (HasMessage2) {
                output.WriteString(message2FieldNumber, Message2);
            }
            if (HasMessage3) {
                output.WriteString(message3FieldNumber, Message3);
            }
            if (HasGearParam) {
                output.WriteInt32(gearParamFieldNumber, GearParam);
            }
            if (HasDesc) {
                output.WriteString(descFieldNumber, Desc);
            }
            if (HasReward) {
                output.WriteString(rewardFieldNumber, Reward);
            }
            if (HasState1) {
                output.WriteString(state1FieldNumber, State1);
            }
            if (HasButton2) {
                output.WriteString(button2FieldNumber, Button2);
            }
            if (HasButton3) {
                output.WriteString(button3FieldNumber, Button3);
            }
            if (HasState3) {
                output.WriteString(state3FieldNumber, State3);
            }
            if (HasState3ButtonType) {
                output.WriteInt32(state3ButtonTypeFieldNumber, State3ButtonType);
            }
            if (HasState3ButtonParam) {
                output.WriteInt32(state3ButtonParamFieldNumber, State3ButtonParam);
            }
            if (HasInfo) {
                output.WriteString(infoFieldNumber, Info);
            }
            if (HasVipLimit) {
                output.WriteString(vipLimitFieldNumber, VipLimit);
            }
            if (HasNextId) {
                output.WriteInt32(nextIdFieldNumber, NextId);
            }
            if (HasReset) {
                output.WriteString(resetFieldNumber, Reset);
            }
            if (HasTimes) {
                output.WriteInt32(timesFieldNumber, Times);
            }
            if (HasCycle) {
                output.WriteInt32(cycleFieldNumber, Cycle);
            }
            if (HasGearType) {
                output.WriteInt32(gearTypeFieldNumber, GearType);
            }
            if (HasMessage4) {
                output.WriteString(message4FieldNumber, Message4);
            }
        }
        /// <summary>
        /// Fills the object passed as _base, not this instance, and returns that same object. The
        /// cast throws InvalidCastException if _base is some other PacketDistributed type. ReadTag
        /// returns 0 once the input is exhausted, which ends the loop.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            RechargeOperateInfo __base = (RechargeOperateInfo)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                // Each case value is a whole tag, field number * 8 + wire type. For example, 8 is
                // field 1 as a varint, 26 is field 3 as a string (3*8+2), and 130 is field 16 as a
                // string. A field that arrives twice keeps its last value, because each assignment
                // overwrites the one before.
                switch (tag)
                {
                    case 8:
                        __base.Id = input.ReadInt32();
                        break;
                    case 16:
                        __base.Type = input.ReadInt32();
                        break;
                    case 26:
                        __base.Name = input.ReadString();
                        break;
                    case 34:
                        __base.Banner = input.ReadString();
                        break;
                    case 42:
                        __base.BannerCehua = input.ReadString();
                        break;
                    case 50:
                        __base.BannerButton = input.ReadString();
                        break;
                    case 56:
                        __base.BannerButtonType = input.ReadInt32();
                        break;
                    case 66:
                        __base.BannerButtonParam = input.ReadString();
                        break;
                    case 74:
                        __base.BannerMessage1 = input.ReadString();
                        break;
                    case 82:
                        __base.Message1 = input.ReadString();
                        break;
                    case 90:
                        __base.Message2 = input.ReadString();
                        break;
                    case 98:
                        __base.Message3 = input.ReadString();
                        break;
                    case 104:
                        __base.GearParam = input.ReadInt32();
                        break;
                    case 114:
                        __base.Desc = input.ReadString();
                        break;
                    case 122:
                        __base.Reward = input.ReadString();
                        break;
                    case 130:
                        __base.State1 = input.ReadString();
                        break;
                    case 138:
                        __base.Button2 = input.ReadString();
                        break;
                    case 146:
                        __base.Button3 = input.ReadString();
                        break;
                    case 154:
                        __base.State3 = input.ReadString();
                        break;
                    case 160:
                        __base.State3ButtonType = input.ReadInt32();
                        break;
                    case 168:
                        __base.State3ButtonParam = input.ReadInt32();
                        break;
                    case 178:
                        __base.Info = input.ReadString();
                        break;
                    case 186:
                        __base.VipLimit = input.ReadString();
                        break;
                    case 192:
                        __base.NextId = input.ReadInt32();
                        break;
                    case 202:
                        __base.Reset = input.ReadString();
                        break;
                    case 208:
                        __base.Times = input.ReadInt32();
                        break;
                    case 216:
                        __base.Cycle = input.ReadInt32();
                        break;
                    case 224:
                        __base.GearType = input.ReadInt32();
                        break;
                    case 234:
                        __base.Message4 = input.ReadString();
                        break;
                    // Tags not listed are skipped and not stored, so re-serializing the instance
                    // drops them. This includes a known field number sent with a different wire
                    // type, since its tag then matches no case.
                    default:
                        input.SkipField(tag);
                        break;
                }
            }
            return __base;
        }

        /// <summary>
        /// No field is required, so any instance counts as complete, even one with nothing set.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Two-field message, both int32 varints: CostId is field 1 (tag 8) and Times is field 2 (tag
    /// 16).
    /// </summary>
    [Serializable]
    public class SingleRecharge : PacketDistributed
    {
        #region SingleRecharge
        #region const fild define
        public const int costIdFieldNumber = 1;
        private bool hasCostId;
        private int costId_;
        public const int timesFieldNumber = 2;
        private bool hasTimes;
        private int times_;
        #endregion

        #region Constructors
        public SingleRecharge()
        {
        }
        #endregion

        #region Accessors
        public bool HasCostId
        {
            get { return hasCostId; }
        }

        public int CostId
        {
            get { return costId_; }
            set { SetCostId(value); }
        }

        public void SetCostId(int value)
        {
            hasCostId = true;
            costId_ = value;
        }

        public bool HasTimes
        {
            get { return hasTimes; }
        }

        public int Times
        {
            get { return times_; }
            set { SetTimes(value); }
        }

        public void SetTimes(int value)
        {
            hasTimes = true;
            times_ = value;
        }
        #endregion

        #region Methods
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Example: CostId = 5 and Times = 3 each cost one tag byte plus one varint byte, 4 bytes
        /// total. An instance with neither field set caches and returns 0.
        /// </summary>
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasCostId) {
                size += pb::CodedOutputStream.ComputeInt32Size(costIdFieldNumber, CostId);
            }
            if (HasTimes) {
                size += pb::CodedOutputStream.ComputeInt32Size(timesFieldNumber, Times);
            }	
            memoizedSerializedSize = size;
            return size;
        }
        /// <summary>
        /// CostId is written before Times, so the bytes follow field-number order.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasCostId) {
                output.WriteInt32(costIdFieldNumber, CostId);
            }
            if (HasTimes) {
                output.WriteInt32(timesFieldNumber, Times);
            }
        }
        /// <summary>
        /// Writes into _base and returns it, with the same end-of-input and skip rules as
        /// RechargeOperateInfo.MergeFrom. Any tag other than 8 or 16 is passed to SkipField.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            SingleRecharge __base = (SingleRecharge)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        __base.CostId = input.ReadInt32();
                        break;
                    case 16:
                        __base.Times = input.ReadInt32();
                        break;
                    default:
                        input.SkipField(tag);
                        break;
                }
            }
            return __base;
        }

        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Five-field message: four int32 varints (fields 1 to 4, tags 8, 16, 24, 32) followed by one
    /// string (field 5, tag 42).
    /// </summary>
    [Serializable]
    public class CGSendRedPackMsg : PacketDistributed
    {
        #region CGSendRedPackMsg
        #region const fild define
        public const int platTypeFieldNumber = 1;
        private bool hasPlatType;
        private int platType_;
        public const int tempIdFieldNumber = 2;
        private bool hasTempId;
        private int tempId_;
        public const int numFieldNumber = 3;
        private bool hasNum;
        private int num_;
        /// <summary>
        /// Money is a plain int32, so a negative amount would still serialize, as a 10-byte varint.
        /// </summary>
        public const int moneyFieldNumber = 4;
        private bool hasMoney;
        private int money_;
        public const int descFieldNumber = 5;
        private bool hasDesc;
        private string desc_ = string.Empty;
        #endregion

        #region Constructors
        public CGSendRedPackMsg()
        {
        }
        #endregion

        #region Accessors
        public bool HasPlatType
        {
            get { return hasPlatType; }
        }

        public int PlatType
        {
            get { return platType_; }
            set { SetPlatType(value); }
        }

        public void SetPlatType(int value)
        {
            hasPlatType = true;
            platType_ = value;
        }

        public bool HasTempId
        {
            get { return hasTempId; }
        }

        public int TempId
        {
            get { return tempId_; }
            set { SetTempId(value); }
        }

        public void SetTempId(int value)
        {
            hasTempId = true;
            tempId_ = value;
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

        public bool HasDesc
        {
            get { return hasDesc; }
        }

        public string Desc
        {
            get { return desc_; }
            set { SetDesc(value); }
        }

        public void SetDesc(string value)
        {
            hasDesc = true;
            desc_ = value;
        }
        #endregion

        #region Methods
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Example: PlatType = 1, TempId = 2, Num = 10, Money = 100 and Desc = "hi". The four ints
        /// cost 2 bytes each (tag + one-byte varint) and Desc costs 1 + 1 + 2 = 4, so the total is
        /// 12.
        /// </summary>
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasPlatType) {
                size += pb::CodedOutputStream.ComputeInt32Size(platTypeFieldNumber, PlatType);
            }
            if (HasTempId) {
                size += pb::CodedOutputStream.ComputeInt32Size(tempIdFieldNumber, TempId);
            }
            if (HasNum) {
                size += pb::CodedOutputStream.ComputeInt32Size(numFieldNumber, Num);
            }
            if (HasMoney) {
                size += pb::CodedOutputStream.ComputeInt32Size(moneyFieldNumber, Money);
            }
            if (HasDesc) {
                size += pb::CodedOutputStream.ComputeStringSize(descFieldNumber, Desc);
            }	
            memoizedSerializedSize = size;
            return size;
        }
        /// <summary>
        /// Writes the present fields in order 1 to 5. Leaving a field unset drops it from the bytes
        /// entirely, rather than sending it as 0.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasPlatType) {
                output.WriteInt32(platTypeFieldNumber, PlatType);
            }
            if (HasTempId) {
                output.WriteInt32(tempIdFieldNumber, TempId);
            }
            if (HasNum) {
                output.WriteInt32(numFieldNumber, Num);
            }
            if (HasMoney) {
                output.WriteInt32(moneyFieldNumber, Money);
            }
            if (HasDesc) {
                output.WriteString(descFieldNumber, Desc);
            }
        }
        /// <summary>
        /// Tags 8 through 32 step by 8 because fields 1 to 4 are consecutive varints. The reader
        /// assigns each field as its tag appears, so the input order does not have to match the
        /// write order.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            CGSendRedPackMsg __base = (CGSendRedPackMsg)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        __base.PlatType = input.ReadInt32();
                        break;
                    case 16:
                        __base.TempId = input.ReadInt32();
                        break;
                    case 24:
                        __base.Num = input.ReadInt32();
                        break;
                    case 32:
                        __base.Money = input.ReadInt32();
                        break;
                    // 42 is 5*8+2, field 5 as a string. The same tag value means BannerCehua in
                    // RechargeOperateInfo, so what a tag means depends on which class parses it.
                    case 42:
                        __base.Desc = input.ReadString();
                        break;
                    default:
                        input.SkipField(tag);
                        break;
                }
            }
            return __base;
        }

        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Single-field message carrying a 64-bit Uid as field 1, varint-encoded with tag 8.
    /// </summary>
    [Serializable]
    public class CGSendRedPackSystemMsg : PacketDistributed
    {
        #region CGSendRedPackSystemMsg
        #region const fild define
        public const int uidFieldNumber = 1;
        private bool hasUid;
        /// <summary>
        /// Stored as long, so values above the int32 range survive the round trip; ReadInt64 and
        /// WriteInt64 keep the full width.
        /// </summary>
        private long uid_;
        #endregion

        #region Constructors
        public CGSendRedPackSystemMsg()
        {
        }
        #endregion

        #region Accessors
        public bool HasUid
        {
            get { return hasUid; }
        }

        public long Uid
        {
            get { return uid_; }
            set { SetUid(value); }
        }

        public void SetUid(long value)
        {
            hasUid = true;
            uid_ = value;
        }
        #endregion

        #region Methods
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// ComputeInt64Size grows with magnitude. For example, Uid = 300 costs 1 tag byte + 2
        /// varint bytes = 3, the largest positive long needs 9 varint bytes, and any negative value
        /// needs 10.
        /// </summary>
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasUid) {
                size += pb::CodedOutputStream.ComputeInt64Size(uidFieldNumber, Uid);
            }	
            memoizedSerializedSize = size;
            return size;
        }
        /// <summary>
        /// Emits nothing when Uid was never set, so an empty instance produces zero bytes.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasUid) {
                output.WriteInt64(uidFieldNumber, Uid);
            }
        }
        /// <summary>
        /// Only tag 8 is read, as an int64; everything else is skipped until ReadTag returns 0.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            CGSendRedPackSystemMsg __base = (CGSendRedPackSystemMsg)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        __base.Uid = input.ReadInt64();
                        break;
                    default:
                        input.SkipField(tag);
                        break;
                }
            }
            return __base;
        }

        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Same layout as CGSendRedPackSystemMsg: one int64 Uid in field 1. The same Uid produces
    /// identical bytes for both classes, so only the class the receiver parses into tells them
    /// apart.
    /// </summary>
    [Serializable]
    public class CGTakeRedPackMsg : PacketDistributed
    {
        #region CGTakeRedPackMsg
        #region const fild define
        public const int uidFieldNumber = 1;
        private bool hasUid;
        private long uid_;
        #endregion

        #region Constructors
        public CGTakeRedPackMsg()
        {
        }
        #endregion

        #region Accessors
        public bool HasUid
        {
            get { return hasUid; }
        }

        public long Uid
        {
            get { return uid_; }
            set { SetUid(value); }
        }

        public void SetUid(long value)
        {
            hasUid = true;
            uid_ = value;
        }
        #endregion

        #region Methods
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasUid) {
                // Sized with ComputeInt64Size to match the WriteInt64 call in WriteTo. Pairing it
                // with an int32 size would disagree for values outside the int32 range.
                size += pb::CodedOutputStream.ComputeInt64Size(uidFieldNumber, Uid);
            }	
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasUid) {
                output.WriteInt64(uidFieldNumber, Uid);
            }
        }
        /// <summary>
        /// Reads tag 8 into Uid as an int64, skips any other tag, and returns the same _base object
        /// it was given.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            CGTakeRedPackMsg __base = (CGTakeRedPackMsg)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        __base.Uid = input.ReadInt64();
                        break;
                    default:
                        input.SkipField(tag);
                        break;
                }
            }
            return __base;
        }

        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Message with no fields. Its serialized form is empty, so it carries meaning only through its
    /// type.
    /// </summary>
    [Serializable]
    public class CGViewRedPackListMsg : PacketDistributed
    {
        #region CGViewRedPackListMsg
        #region const fild define
        #endregion

        #region Constructors
        public CGViewRedPackListMsg()
        {
        }
        #endregion

        #region Accessors
        #endregion

        #region Methods
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Always caches and returns 0, since there is no field to count.
        /// </summary>
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            memoizedSerializedSize = size;
            return size;
        }
        /// <summary>
        /// No bytes are written; the only effect is filling the size cache.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
        }
        /// <summary>
        /// Every tag goes to SkipField, so the input is consumed to its end and the target instance
        /// stays unchanged.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            CGViewRedPackListMsg __base = (CGViewRedPackListMsg)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipField(tag);
                        break;
                }
            }
            return __base;
        }

        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
        #endregion
    }

}
