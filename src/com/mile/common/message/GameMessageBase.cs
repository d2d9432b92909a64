/*
 * Defines several PacketDistributed message types that encode their fields in the protocol buffers
 * wire format through CodedOutputStream and decode them from CodedInputStream. Each type works the
 * same way. SerializedSize adds up the bytes of the fields that are present and caches the total.
 * WriteTo emits those fields in ascending field-number order. MergeFrom reads tags until the input
 * ends and assigns each recognised field on the instance passed in. Optional scalar and string
 * fields carry a presence flag that only their setter raises. Two types embed a nested message
 * that is always written, and one holds a repeated list of 64-bit values. Nothing is shared
 * between instances.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using com.mile.common.message;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message
{   
    /// <summary>
    /// Carries a 64-bit id and two strings as optional fields 1 to 3. A field is written only after
    /// its setter has run or it has been read from input, so a freshly constructed instance
    /// serializes to zero bytes.
    /// </summary>
    [Serializable]
    public class Scene2BossUseCdk : PacketDistributed
    {
        #region Constructors
        public Scene2BossUseCdk() { }
        #endregion

        #region Properties
        /// <summary>
        /// These numbers must agree with the tags in MergeFrom, where a tag is field number × 8 +
        /// wire type: field 1 as a varint is tag 8, and fields 2 and 3 as length-delimited strings
        /// are tags 18 and 26.
        /// </summary>
        public const int playerIDFieldNumber = 1;
        /// <summary>
        /// Presence flag raised only by SetPlayerID. Assigning 0 still marks the field present, so
        /// it is then written as two bytes: one tag byte and one varint byte.
        /// </summary>
        private bool hasPlayerID;
        private long playerID_;
        public bool HasPlayerID
        {
            get { return hasPlayerID; }
        }
        public long PlayerID
        {
            get { return playerID_; }
            set { SetPlayerID(value); }
        }
        /// <summary>
        /// The PlayerID property setter routes through here, so both ways of assigning raise the
        /// flag.
        /// </summary>
        public void SetPlayerID(long value)
        {
            hasPlayerID = true;
            playerID_ = value;
        }

        public const int cdkFieldNumber = 2;
        private bool hasCdk;
        /// <summary>
        /// Starts as empty rather than null, so Cdk can be read before it is set. While HasCdk is
        /// false, this empty value is not written.
        /// </summary>
        private string cdk_ = string.Empty;
        public bool HasCdk
        {
            get { return hasCdk; }
        }
        public string Cdk
        {
            get { return cdk_; }
            set { SetCdk(value); }
        }
        public void SetCdk(string value)
        {
            hasCdk = true;
            cdk_ = value;
        }
        public const int platformFieldNumber = 3;
        private bool hasPlatform;
        private string platform_ = string.Empty;
        public bool HasPlatform
        {
            get { return hasPlatform; }
        }
        public string Platform
        {
            get { return platform_; }
            set { SetPlatform(value); }
        }
        /// <summary>
        /// The value is stored as given, and the flag is raised whatever the string is, including
        /// an empty one.
        /// </summary>
        public void SetPlatform(string value)
        {
            hasPlatform = true;
            platform_ = value;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Cached byte count of the encoded message, where -1 means not yet computed. Once
        /// SerializedSize fills it, every later call returns the cached value without looking at
        /// the fields again.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            // Each present field adds its tag size plus its value size. Example: PlayerID = 1, Cdk
            // = "abc" and Platform unset give (1 + 1) + (1 + 1 + 3) = 7 bytes. A negative PlayerID
            // takes a 10-byte varint, so that field alone becomes 11 bytes.
            if (HasPlayerID)
            {
                size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
            }
            if (HasCdk)
            {
                size += pb::CodedOutputStream.ComputeStringSize(2, Cdk);
            }
            if (HasPlatform)
            {
                size += pb::CodedOutputStream.ComputeStringSize(3, Platform);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Writes the present fields in the same order SerializedSize counts them, so the byte
        /// count it returns describes exactly what is emitted here. Absent fields produce no bytes.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasPlayerID)
            {
                output.WriteInt64(1, PlayerID);
            }
            if (HasCdk)
            {
                output.WriteString(2, Cdk);
            }
            if (HasPlatform)
            {
                output.WriteString(3, Platform);
            }
        }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            // The cast requires _base to be a Scene2BossUseCdk, otherwise an InvalidCastException
            // is thrown. Fields are assigned on _base, not on this, and _base is what gets
            // returned.
            Scene2BossUseCdk _this = (Scene2BossUseCdk)_base;
            while (true)
            {
                // ReadTag returns 0 once the input is exhausted, which ends the loop. Every other
                // tag is matched by its exact value, so a field arriving with an unexpected wire
                // type falls to the default branch.
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return _this;
                        }
                    default:
                        {
                            // Fields this class does not declare are consumed and dropped, so such
                            // input is still read to the end but those values are lost.
                            input.SkipField(tag);
                            break;
                        }
                    case 8:
                        {
                            // If the same field appears more than once, each later value
                            // overwrites the earlier one.
                            _this.PlayerID = input.ReadInt64();
                            break;
                        }
                    case 18:
                        {
                            _this.Cdk = input.ReadString();
                            break;
                        }
                    case 26:
                        {
                            _this.Platform = input.ReadString();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// No field is required and none is a nested message, so there is nothing to check.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Carries a nested ServerInfo message as field 1 plus two optional strings as fields 2 and 3.
    /// Unlike the other fields, Info exists from construction and is encoded even while HasInfo is
    /// false.
    /// </summary>
    [Serializable]
    public class Scene2CenterReport : PacketDistributed
    {
        public const int infoFieldNumber = 1;
        #region Fields
        private bool hasInfo;
        /// <summary>
        /// Non-null from the start, so SerializedSize and WriteTo can call into it without a null
        /// check.
        /// </summary>
        private ServerInfo info_ = new ServerInfo();
        #endregion
        public const int channelFieldNumber = 2;
        private bool hasChannel;
        private string channel_ = string.Empty;
        public const int hostFieldNumber = 3;
        private bool hasHost;
        private string host_ = string.Empty;

        #region Constructors
        public Scene2CenterReport() { }
        #endregion

        #region Properties
        public bool HasInfo
        {
            get { return hasInfo; }
        }
        public ServerInfo Info
        {
            get { return info_; }
            set { SetInfo(value); }
        }
        /// <summary>
        /// Stores the reference passed in, without making a copy, and marks the field present.
        /// </summary>
        public void SetInfo(ServerInfo value)
        {
            hasInfo = true;
            info_ = value;
        }

        public bool HasChannel
        {
            get { return hasChannel; }
        }
        public string Channel
        {
            get { return channel_; }
            set { SetChannel(value); }
        }
        public void SetChannel(string value)
        {
            hasChannel = true;
            channel_ = value;
        }

        public bool HasHost
        {
            get { return hasHost; }
        }
        public string Host
        {
            get { return host_; }
            set { SetHost(value); }
        }
        public void SetHost(string value)
        {
            hasHost = true;
            host_ = value;
        }
        #endregion

        #region Methods
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            // Field 1 is counted unconditionally as a length-delimited message: tag size, then the
            // varint length prefix, then the payload. Example: if Info encodes to 5 bytes, this
            // adds 1 + 1 + 5 = 7. An Info whose size is 0 still adds 2 bytes.
            int msgSize = Info.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
            if (HasChannel)
            {
                size += pb::CodedOutputStream.ComputeStringSize(2, Channel);
            }
            if (HasHost)
            {
                size += pb::CodedOutputStream.ComputeStringSize(3, Host);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            // The tag, the length prefix and the body must be written in this order. The prefix
            // must equal the number of bytes Info.WriteTo then emits, or a reader would end the
            // nested message at the wrong byte.
            output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)Info.SerializedSize());
            Info.WriteTo(output);
            if (HasChannel)
            {
                output.WriteString(2, Channel);
            }
            if (HasHost)
            {
                output.WriteString(3, Host);
            }
        }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            Scene2CenterReport _this = (Scene2CenterReport)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return _this;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                    case 10:
                        {
                            // A fresh ServerInfo is read and then replaces Info, so if field 1
                            // repeats, only its last occurrence is kept, not a merge of all of
                            // them. Assigning through the property also raises HasInfo.
                            global::com.mile.common.message.ServerInfo input_ = new global::com.mile.common.message.ServerInfo();
                            input.ReadMessage(input_);
                            _this.Info = input_;
                            break;
                        }
                    case 18:
                        {
                            _this.Channel = input.ReadString();
                            break;
                        }
                    case 26:
                        {
                            _this.Host = input.ReadString();
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized()
        {
            // Info is validated only after it has been set or read. The default empty instance is
            // not checked, even though WriteTo still emits it.
            if (HasInfo)
            {
                if (!Info.IsInitialized()) return false;
            }
            return true;
        }
        #endregion

    }

    /// <summary>
    /// Carries an optional string as field 1 (tag 10) and an optional 32-bit integer as field 2
    /// (tag 16).
    /// </summary>
    [Serializable]
    public class Scene2CenterChangeScene : PacketDistributed
    {

        public const int targetSceneFieldNumber = 1;
        #region Fields
        private bool hasTargetScene;
        /// <summary>
        /// Like the other string fields, it is empty until set and is left off the wire while
        /// HasTargetScene is false.
        /// </summary>
        private string targetScene_ = string.Empty;
        public bool HasTargetScene
        {
            get { return hasTargetScene; }
        }
        public string TargetScene
        {
            get { return targetScene_; }
            set { SetTargetScene(value); }
        }
        public void SetTargetScene(string value)
        {
            hasTargetScene = true;
            targetScene_ = value;
        }

        public const int sceneIDFieldNumber = 2;
        private bool hasSceneID;
        private int sceneID_;
        public bool HasSceneID
        {
            get { return hasSceneID; }
        }
        public int SceneID
        {
            get { return sceneID_; }
            set { SetSceneID(value); }
        }
        public void SetSceneID(int value)
        {
            hasSceneID = true;
            sceneID_ = value;
        }
        #endregion

        #region Constructors
        public Scene2CenterChangeScene() { }
        #endregion

        #region Methods
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasTargetScene)
            {
                size += pb::CodedOutputStream.ComputeStringSize(1, TargetScene);
            }
            if (HasSceneID)
            {
                // ComputeInt32Size sign-extends negative values to a 10-byte varint, so SceneID =
                // -1 costs 1 + 10 = 11 bytes while SceneID = 5 costs 2.
                size += pb::CodedOutputStream.ComputeInt32Size(2, SceneID);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasTargetScene)
            {
                output.WriteString(1, TargetScene);
            }
            if (HasSceneID)
            {
                output.WriteInt32(2, SceneID);
            }
        }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            // Fields are matched the same way as in the other types. Only tags 10 and 16 are kept,
            // and an absent tag leaves the matching property and its flag untouched.
            Scene2CenterChangeScene _this = (Scene2CenterChangeScene)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return _this;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                    case 10:
                        {
                            _this.TargetScene = input.ReadString();
                            break;
                        }
                    case 16:
                        {
                            _this.SceneID = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Declares no fields. Its encoded size is always 0, WriteTo emits nothing, and MergeFrom only
    /// skips whatever fields it meets until the input ends.
    /// </summary>
    [Serializable]
    public class Scene2CenterRegisterPlayer : PacketDistributed
    {
        #region Constructors
        public Scene2CenterRegisterPlayer() { }
        #endregion

        #region Methods
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            // The cache still applies: the first call stores 0 and later calls return it directly.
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

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            Scene2CenterRegisterPlayer _this = (Scene2CenterRegisterPlayer)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return _this;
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
        #endregion

    }
    /// <summary>
    /// Carries a single optional 64-bit id as field 1, read from tag 8.
    /// </summary>
    [Serializable]
    public class Scene2SocialPushShelf : PacketDistributed
    {
        #region PushShelf.cs
        public const int playerIDFieldNumber = 1;
        private bool hasPlayerID;
        private long playerID_;
        public bool HasPlayerID
        {
            get { return hasPlayerID; }
        }
        public long PlayerID
        {
            get { return playerID_; }
            set { SetPlayerID(value); }
        }
        public void SetPlayerID(long value)
        {
            hasPlayerID = true;
            playerID_ = value;
        }
        #endregion
        #region Methods
        public Scene2SocialPushShelf() { }
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasPlayerID)
            {
                // Example: PlayerID = 1000 needs a 2-byte varint, so the whole message is 1 + 2 =
                // 3 bytes. If the id was never set, it is 0 bytes.
                size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasPlayerID)
            {
                output.WriteInt64(1, PlayerID);
            }
        }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            Scene2SocialPushShelf _this = (Scene2SocialPushShelf)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return _this;
                        }
                    // Here the known case comes before default. C# dispatches a switch by value
                    // regardless of label order, so this behaves like the other MergeFrom methods.
                    case 8:
                        {
                            _this.PlayerID = input.ReadInt64();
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
        #endregion
    }

    /// <summary>
    /// Pairs a nested StallData message as field 1 with an optional 64-bit id as field 2 (tag 16).
    /// As in Scene2CenterReport, the nested message is always encoded, because it is created with
    /// the instance.
    /// </summary>
    [Serializable]
    public class Scene2SocialPrepBuy : PacketDistributed
    {
        public const int stallDataFieldNumber = 1;
        #region Fields
        private bool hasStallData;
        /// <summary>
        /// Non-null from construction, so the unconditional size and write calls on it cannot meet
        /// a null unless null is assigned through the setter.
        /// </summary>
        private StallData stallData_ = new StallData();
        private int memoizedSerializedSize=-1;
        #endregion
        public bool HasStallData {
            get { return hasStallData; }
        }
        public StallData StallData {
            get { return stallData_; }
            set { SetStallData(value); }
        }
        public void SetStallData(StallData value) {
            hasStallData = true;
            stallData_ = value;
        }
        public const int playerIDFieldNumber = 2;
        private bool hasPlayerID;
        private long playerID_;
        public bool HasPlayerID {
            get { return hasPlayerID; }
        }
        public long PlayerID {
            get { return playerID_; }
            set { SetPlayerID(value); }
        }
        public void SetPlayerID(long value) {
            hasPlayerID = true;
            playerID_ = value;
        }
        #region Constructors
        public Scene2SocialPrepBuy() { }
        #endregion

        #region Methods
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            // StallData.SerializedSize is called here and again in WriteTo, and both calls must
            // give the same number for the length prefix to match the bytes written. Example: with
            // StallData encoding to 20 bytes and PlayerID = 1, the total is (1 + 1 + 20) + (1 + 1)
            // = 24.
            int msgSize = this.StallData.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
            if (HasPlayerID) {
                size += pb::CodedOutputStream.ComputeInt64Size(2, PlayerID);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            // Same framing as field 1 of Scene2CenterReport: the tag byte, the varint length, and
            // then the nested bytes.
            output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint) this.StallData.SerializedSize());
            this.StallData.WriteTo(output);
            if (HasPlayerID) {
                output.WriteInt64(2, PlayerID);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            Scene2SocialPrepBuy _this = (Scene2SocialPrepBuy) _base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return _this;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                    case 10: {
                        // Each occurrence of tag 10 builds a new StallData that replaces the
                        // current one, and the setter marks HasStallData.
                        global::com.mile.common.message.StallData input_ = new global::com.mile.common.message.StallData();
                        input.ReadMessage(input_);
                        _this.StallData = input_;
                        break;
                    }
                    case 16: {
                        _this.PlayerID = input.ReadInt64();
                        break;
                    }
                }
            }
        }
        public override bool IsInitialized() {
            // StallData's own rules matter only once it has been set or read. The default instance
            // is not checked.
            if (HasStallData) {
                if (!this.StallData.IsInitialized()) return false;
            }
            return true;
        }
        #endregion

    }

    /// <summary>
    /// Two optional 64-bit values: StallID as field 1 (tag 8) and PlayerID as field 2 (tag 16).
    /// Each is written only when its flag is set.
    /// </summary>
    [Serializable]
    public class Scene2SocialOffShelf : PacketDistributed
    {
        public const int stallIDFieldNumber = 1;
        #region Fields
        private bool hasStallID;
        private long stallID_;
        private int memoizedSerializedSize=-1;
        #endregion
        public bool HasStallID {
            get { return hasStallID; }
        }
        public long StallID {
            get { return stallID_; }
            set { SetStallID(value); }
        }
        public void SetStallID(long value) {
            hasStallID = true;
            stallID_ = value;
        }
        public const int playerIDFieldNumber = 2;
        private bool hasPlayerID;
        private long playerID_;
        public bool HasPlayerID {
            get { return hasPlayerID; }
        }
        public long PlayerID {
            get { return playerID_; }
            set { SetPlayerID(value); }
        }
        public void SetPlayerID(long value) {
            hasPlayerID = true;
            playerID_ = value;
        }
        #region Constructors
        public Scene2SocialOffShelf() { }
        #endregion
        #region Methods
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            size = 0;
            // Example: StallID = 300 needs a 2-byte varint, so with PlayerID unset the size is 1 +
            // 2 = 3 bytes.
            if (HasStallID) {
                size += pb::CodedOutputStream.ComputeInt64Size(1, StallID);
            }
            if (HasPlayerID) {
                size += pb::CodedOutputStream.ComputeInt64Size(2, PlayerID);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasStallID) {
                output.WriteInt64(1, StallID);
            }
            if (HasPlayerID) {
                output.WriteInt64(2, PlayerID);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            Scene2SocialOffShelf _this = (Scene2SocialOffShelf) _base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return _this;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                    case 8: {
                        _this.StallID = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        _this.PlayerID = input.ReadInt64();
                        break;
                    }
                }
            }
        }
        public override bool IsInitialized() {
            return true;
        }
        #endregion

    }

    /// <summary>
    /// Four optional scalar fields numbered 1 to 4, all varints, read from tags 8, 16, 24 and 32.
    /// </summary>
    [Serializable]
    public class Scene2SocialBuyItem : PacketDistributed
    {
        public const int stallIDFieldNumber = 1;
        #region Fields
        private bool hasStallID;
        private long stallID_;
        private int memoizedSerializedSize=-1;
        #endregion
        public bool HasStallID {
            get { return hasStallID; }
        }
        public long StallID {
            get { return stallID_; }
            set { SetStallID(value); }
        }
        public void SetStallID(long value) {
            hasStallID = true;
            stallID_ = value;
        }
        public const int numFieldNumber = 2;
        private bool hasNum;
        private int num_;
        public bool HasNum {
            get { return hasNum; }
        }
        public int Num {
            get { return num_; }
            set { SetNum(value); }
        }
        public void SetNum(int value) {
            hasNum = true;
            num_ = value;
        }
        /// <summary>
        /// Result has its own presence flag like the others, so a message can carry it whether or
        /// not the other fields are set.
        /// </summary>
        public const int resultFieldNumber = 3;
        private bool hasResult;
        private int result_;
        public bool HasResult {
            get { return hasResult; }
        }
        public int Result {
            get { return result_; }
            set { SetResult(value); }
        }
        public void SetResult(int value) {
            hasResult = true;
            result_ = value;
        }
        public const int playerIDFieldNumber = 4;
        private bool hasPlayerID;
        private long playerID_;
        public bool HasPlayerID {
            get { return hasPlayerID; }
        }
        public long PlayerID {
            get { return playerID_; }
            set { SetPlayerID(value); }
        }
        public void SetPlayerID(long value) {
            hasPlayerID = true;
            playerID_ = value;
        }
        #region Constructors
        public Scene2SocialBuyItem() { }
        #endregion
        #region Methods
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            // Example: StallID = 1, Num = 2, Result = 0 (set) and PlayerID unset give 2 + 2 + 2 =
            // 6 bytes. Result is counted because its setter ran, even though its value is 0.
            size = 0;
            if (HasStallID) {
                size += pb::CodedOutputStream.ComputeInt64Size(1, StallID);
            }
            if (HasNum) {
                size += pb::CodedOutputStream.ComputeInt32Size(2, Num);
            }
            if (HasResult) {
                size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
            }
            if (HasPlayerID) {
                size += pb::CodedOutputStream.ComputeInt64Size(4, PlayerID);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(pb::CodedOutputStream output) {
            // Field order on the wire is 1, 2, 3, 4, matching the order of the size sum above.
            int size = SerializedSize();
            if (HasStallID) {
                output.WriteInt64(1, StallID);
            }
            if (HasNum) {
                output.WriteInt32(2, Num);
            }
            if (HasResult) {
                output.WriteInt32(3, Result);
            }
            if (HasPlayerID) {
                output.WriteInt64(4, PlayerID);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            Scene2SocialBuyItem _this = (Scene2SocialBuyItem) _base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return _this;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                    case 8: {
                        _this.StallID = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        _this.Num = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        _this.Result = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        _this.PlayerID = input.ReadInt64();
                        break;
                    }
                }
            }
        }
        public override bool IsInitialized() {
            return true;
        }
        #endregion

    }

    /// <summary>
    /// Another message with no fields: its size is 0, WriteTo writes nothing, and MergeFrom reads
    /// through the input discarding every field.
    /// </summary>
    [Serializable]
    public class Scene2SocialGetTeamData : PacketDistributed
    {
        #region Fields
        private int memoizedSerializedSize=-1;
        #endregion
        #region Constructors
        public Scene2SocialGetTeamData() { }
        #endregion

        #region Methods
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            Scene2SocialGetTeamData _this = (Scene2SocialGetTeamData) _base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return _this;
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
        #endregion

    }

    /// <summary>
    /// Holds a repeated list of 64-bit values under field 1, encoded unpacked, so each element is
    /// written with its own tag 8.
    /// </summary>
    [Serializable]
    public class Scene2SocialRefreshTeamCache : PacketDistributed
    {
        public const int teamsFieldNumber = 1;
        #region Fields
        /// <summary>
        /// Starts empty and is only ever appended to. There is no presence flag: an empty list
        /// simply contributes no bytes.
        /// </summary>
        private pbc::PopsicleList<long> teams_ = new pbc::PopsicleList<long>();
        private int memoizedSerializedSize=-1;
        #endregion
        #region Constructors
        public Scene2SocialRefreshTeamCache() { }
        #endregion
        /// <summary>
        /// Callers get a read-only view of the list, so additions must go through AddTeams.
        /// </summary>
        public scg::IList<long> teamsList {
            get { return pbc::Lists.AsReadOnly(teams_); }
        }
        public int teamsCount {
            get { return teams_.Count; }
        }
        /// <summary>
        /// Uses the list indexer, so an index outside 0 to teamsCount - 1 throws.
        /// </summary>
        public long GetTeams(int index) {
            return teams_[index];
        }
        public void AddTeams(long value) {
            teams_.Add(value);
        }
        #region Methods
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            {
                // Sums the varint sizes of the values, then adds one tag byte per element, because
                // tag 8 fits in a single byte. Example: teams [1, 300] gives (1 + 2) + 2 = 5
                // bytes. A negative value costs 10 bytes plus its tag.
                int dataSize = 0;
                foreach (long element in teamsList) {
                    dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
                }
                size += dataSize;
                size += (1*teams_.Count);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            // Elements are written in list order, which MergeFrom restores by appending them as
            // they arrive.
            if (teams_.Count > 0) {
                foreach (long element in teamsList) {
                    output.WriteInt64(1, element);
                }
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            Scene2SocialRefreshTeamCache _this = (Scene2SocialRefreshTeamCache) _base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return _this;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                    // Each tag 8 appends one value, so duplicates are kept. Values read into an
                    // instance that already holds elements are added after the existing ones.
                    case 8: {
                        _this.AddTeams(input.ReadInt64());
                        break;
                    }
                }
            }
        }
        public override bool IsInitialized() {
            return true;
        }
        #endregion

    }
}
