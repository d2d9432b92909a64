/*
 * Defines six message classes, each deriving from PacketDistributed, that encode and decode
 * themselves in the protocol buffer wire format through the Google.ProtocolBuffers coded streams.
 * Optional scalars carry presence flags and are sized and written only when set. The encoded size
 * is computed once and cached, WriteTo emits fields in field-number order, and MergeFrom reads
 * tags until 0, skipping any it does not know. Repeated int64 fields live in PopsicleList
 * instances, are exposed read-only and are written unpacked, with one tag per element. StallData
 * is both a standalone message and the nested field 1 of Social2ScenePrepBuyOk, whose size, write
 * and completeness checks call into it.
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
    /// Carries one optional int64, PlayerID, as field 1.
    /// </summary>
    [Serializable]
    public class Social2SceneOffLine : PacketDistributed
    {
    
        #region Fields

        /// <summary>
        /// Field number of PlayerID; on the wire it appears as tag 8.
        /// </summary>
        public const int playerIDFieldNumber = 1;
        private bool hasPlayerID;
        private long playerID_;

        #endregion

        #region Constructors and Initializers

        public Social2SceneOffLine()
        {
        }

        #endregion

        #region Properties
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


        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasPlayerID)
            {
                // An int64 takes up to 10 varint bytes: a PlayerID of 1 gives 1 + 1 = 2 bytes,
                // while 2^35 needs 6 varint bytes, giving 7.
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

        /// <summary>
        /// Fills _base, cast to Social2SceneOffLine, and returns it when a zero tag is read.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            Social2SceneOffLine tBase = (Social2SceneOffLine)_base;

            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return tBase;
                        }
                    // Tag 8 is field 1 as a varint, read as a signed 64-bit value.
                    case 8:
                        {
                            tBase.PlayerID = input.ReadInt64();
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
    /// Pairs a nested StallData message (field 1) with an optional int64 PlayerID (field 2).
    /// </summary>
    [Serializable]
    public class Social2ScenePrepBuyOk : PacketDistributed
    {
    
        #region Fields

        public const int stallDataFieldNumber = 1;
        private bool hasStallData;
        /// <summary>
        /// Starts as a new, empty StallData, so reading StallData on a fresh object gives an
        /// instance rather than null.
        /// </summary>
        private StallData stallData_ = new StallData();
        public const int playerIDFieldNumber = 2;
        private bool hasPlayerID;
        private long playerID_;

        #endregion

        #region Constructors and Initializers

        public Social2ScenePrepBuyOk()
        {
        }

        #endregion

        #region Properties
        public bool HasStallData
        {
            get { return hasStallData; }
        }

        public StallData StallData
        {
            get { return stallData_; }
            set { SetStallData(value); }
        }

        /// <summary>
        /// Replaces the nested instance outright rather than merging into it, and marks it present.
        /// </summary>
        public void SetStallData(StallData value)
        {
            hasStallData = true;
            stallData_ = value;
        }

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


        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            {
                // Unlike the scalar fields, field 1 is sized without checking HasStallData, so an
                // unset StallData still costs its tag plus a length byte of 0, i.e. 2 bytes. A
                // StallData with StallID 7, Num 2 and Price 100 is 6 bytes, so field 1 then costs
                // 1 + 1 + 6 = 8.
                int tMessageSize = this.StallData.SerializedSize();
                size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)tMessageSize) + tMessageSize;
            }
            if (HasPlayerID)
            {
                size += pb::CodedOutputStream.ComputeInt64Size(2, PlayerID);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            {
                // Field 1 is likewise always written: the tag, then a length prefix from
                // StallData.SerializedSize, then its body. The nested StallData must therefore be
                // fully filled before this message is sized or written.
                output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)this.StallData.SerializedSize());
                this.StallData.WriteTo(output);
            }
            if (HasPlayerID)
            {
                output.WriteInt64(2, PlayerID);
            }
        }

        /// <summary>
        /// Merges into _base; fields 1 and 2 may arrive in either order.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            Social2ScenePrepBuyOk tBase = (Social2ScenePrepBuyOk)_base;

            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return tBase;
                        }
                    // Tag 10 is (1 << 3) | 2, field 1 length-delimited: a new StallData is parsed
                    // from the framed bytes and replaces any earlier one instead of being merged
                    // into it.
                    case 10:
                        {
                            StallData tStallData = new StallData();
                            input.ReadMessage(tStallData);
                            tBase.StallData = tStallData;
                            break;
                        }
                    // Tag 16 is field 2 as a varint, read as a signed 64-bit PlayerID.
                    case 16:
                        {
                            tBase.PlayerID = input.ReadInt64();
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
            // Only a StallData that was explicitly set or parsed is checked; StallData's own check
            // returns true, so this method returns true.
            if (HasStallData)
            {
                if (!this.StallData.IsInitialized()) return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Carries a single repeated int64 list, delTeams, at field 1.
    /// </summary>
    [Serializable]
    public class Social2SceneRefreshTeamCacheResult : PacketDistributed
    {
    
        #region Fields

        public const int delTeamsFieldNumber = 1;
        /// <summary>
        /// Starts empty and is only ever appended to, so the order values were added is the order
        /// they are written.
        /// </summary>
        private PopsicleList<long> delTeams_ = new PopsicleList<long>();
        #endregion

        #region Constructors and Initializers

        public Social2SceneRefreshTeamCacheResult()
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Read-only wrapper; values are added through AddDelTeams.
        /// </summary>
        public IList<long> delTeamsList
        {
            get { return Lists.AsReadOnly(delTeams_); }
        }
        public int delTeamsCount
        {
            get { return delTeams_.Count; }
        }
        /// <summary>
        /// Index counts from 0 in the order the values were appended.
        /// </summary>
        public long GetDelTeams(int index)
        {
            return delTeams_[index];
        }
        public void AddDelTeams(long value)
        {
            delTeams_.Add(value);
        }
        #endregion


        /// <summary>
        /// The cached size covers only the elements present at the first call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            {
                // Repeated int64 sizing is the varint bytes of all values plus one tag byte per
                // element, since field 1's tag fits in one byte. For [5, 300] that is (1 + 2) + 2
                // = 5 bytes, and an empty list adds 0.
                int dataSize = 0;
                foreach (long element in this.delTeamsList)
                {
                    dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
                }
                size += dataSize;
                size += 1 * this.delTeams_.Count;
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            // Unpacked form: every element gets its own field-1 tag, matching the per-element tag
            // byte counted in SerializedSize; an empty list writes nothing.
            if (this.delTeams_.Count > 0)
            {
                foreach (long element in this.delTeamsList)
                {
                    output.WriteInt64(1, element);
                }
            }
        }

        /// <summary>
        /// Parses into _base; entries already in its delTeams list are kept, and new ones follow
        /// them.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            Social2SceneRefreshTeamCacheResult tBase = (Social2SceneRefreshTeamCacheResult)_base;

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
                            // Tag 8 (field 1, varint) appends one value per occurrence. The packed
                            // form of the field (tag 10) is not matched and goes to SkipField.
                            tBase.AddDelTeams(input.ReadInt64());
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
    /// Three optional fields: int64 TeamID (field 1), string SceneServer (field 2) and int32
    /// SceneID (field 3).
    /// </summary>
    [Serializable]
    public class Social2SceneRefreshTeamScene : PacketDistributed
    {
    
        #region Fields

        public const int teamIDFieldNumber = 1;
        private bool hasTeamID;
        private long teamID_;
        public const int sceneServerFieldNumber = 2;
        private bool hasSceneServer;
        /// <summary>
        /// Defaults to an empty string, but HasSceneServer stays false until a value is assigned,
        /// so the default is never written.
        /// </summary>
        private string sceneServer_ = string.Empty;
        public const int sceneIDFieldNumber = 3;
        private bool hasSceneID;
        private int sceneID_;

        #endregion

        #region Constructors and Initializers

        public Social2SceneRefreshTeamScene()
        {
        }

        #endregion

        #region Properties
        public bool HasTeamID
        {
            get { return hasTeamID; }
        }

        public long TeamID
        {
            get { return teamID_; }
            set { SetTeamID(value); }
        }

        public void SetTeamID(long value)
        {
            hasTeamID = true;
            teamID_ = value;
        }

        public bool HasSceneServer
        {
            get { return hasSceneServer; }
        }

        public string SceneServer
        {
            get { return sceneServer_; }
            set { SetSceneServer(value); }
        }

        /// <summary>
        /// Stores the reference as given and marks the field present; parsing calls this with the
        /// decoded string.
        /// </summary>
        public void SetSceneServer(string value)
        {
            hasSceneServer = true;
            sceneServer_ = value;
        }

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


        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasTeamID)
            {
                size += pb::CodedOutputStream.ComputeInt64Size(1, TeamID);
            }
            if (HasSceneServer)
            {
                // A string costs its tag, a varint of its UTF-8 byte length, and those bytes: 's1'
                // gives 1 + 1 + 2 = 4 bytes. An empty string that was explicitly set still costs
                // 2.
                size += pb::CodedOutputStream.ComputeStringSize(2, SceneServer);
            }
            if (HasSceneID)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(3, SceneID);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasTeamID)
            {
                output.WriteInt64(1, TeamID);
            }
            if (HasSceneServer)
            {
                output.WriteString(2, SceneServer);
            }
            if (HasSceneID)
            {
                output.WriteInt32(3, SceneID);
            }
        }

        /// <summary>
        /// Reads into _base; tag 0 ends the loop, and unknown tags are skipped.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            Social2SceneRefreshTeamScene tBase = (Social2SceneRefreshTeamScene)_base;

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
                            tBase.TeamID = input.ReadInt64();
                            break;
                        }
                    case 18:
                        {
                            // Tag 18 is (2 << 3) | 2, the length-delimited string; the next case,
                            // tag 24, is field 3 as a varint.
                            tBase.SceneServer = input.ReadString();
                            break;
                        }
                    case 24:
                        {
                            tBase.SceneID = input.ReadInt32();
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
    /// Six fields: optional int64 TeamID (1) and CaptainID (2), repeated int64 lists members (3)
    /// and follows (4), and optional int32 State (5) and TeamTargetID (6).
    /// </summary>
    [Serializable]
    public class Social2SceneTeamData : PacketDistributed
    {
    
        #region Fields

        public const int teamIDFieldNumber = 1;
        private bool hasTeamID;
        private long teamID_;
        public const int captainIDFieldNumber = 2;
        private bool hasCaptainID;
        private long captainID_;
        public const int membersFieldNumber = 3;
        /// <summary>
        /// members and follows are separate append-only lists, and neither one drops duplicates.
        /// </summary>
        private PopsicleList<long> members_ = new PopsicleList<long>();
        public const int followsFieldNumber = 4;
        private PopsicleList<long> follows_ = new PopsicleList<long>();
        public const int stateFieldNumber = 5;
        private bool hasState;
        private int state_;
        public const int teamTargetIDFieldNumber = 6;
        private bool hasTeamTargetID;
        private int teamTargetID_;

        #endregion

        #region Constructors and Initializers

        public Social2SceneTeamData()
        {
        }

        #endregion

        #region Properties
        public bool HasTeamID
        {
            get { return hasTeamID; }
        }

        public long TeamID
        {
            get { return teamID_; }
            set { SetTeamID(value); }
        }

        public void SetTeamID(long value)
        {
            hasTeamID = true;
            teamID_ = value;
        }

        public bool HasCaptainID
        {
            get { return hasCaptainID; }
        }

        public long CaptainID
        {
            get { return captainID_; }
            set { SetCaptainID(value); }
        }

        public void SetCaptainID(long value)
        {
            hasCaptainID = true;
            captainID_ = value;
        }
        /// <summary>
        /// Read-only view; AddMembers, also used by MergeFrom, is how values enter the list.
        /// </summary>
        public IList<long> membersList
        {
            get { return Lists.AsReadOnly(members_); }
        }
        public int membersCount
        {
            get { return members_.Count; }
        }
        public long GetMembers(int index)
        {
            return members_[index];
        }
        public void AddMembers(long value)
        {
            members_.Add(value);
        }
        /// <summary>
        /// Read-only view of follows; values enter it through AddFollows.
        /// </summary>
        public IList<long> followsList
        {
            get { return Lists.AsReadOnly(follows_); }
        }
        public int followsCount
        {
            get { return follows_.Count; }
        }
        public long GetFollows(int index)
        {
            return follows_[index];
        }
        public void AddFollows(long value)
        {
            follows_.Add(value);
        }
        public bool HasState
        {
            get { return hasState; }
        }

        public int State
        {
            get { return state_; }
            set { SetState(value); }
        }

        public void SetState(int value)
        {
            hasState = true;
            state_ = value;
        }

        public bool HasTeamTargetID
        {
            get { return hasTeamTargetID; }
        }

        public int TeamTargetID
        {
            get { return teamTargetID_; }
            set { SetTeamTargetID(value); }
        }

        public void SetTeamTargetID(int value)
        {
            hasTeamTargetID = true;
            teamTargetID_ = value;
        }
        #endregion


        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            // Example: TeamID 1, CaptainID 2, members [10, 11], empty follows, State 1 and no
            // TeamTargetID give 2 + 2 + (2 + 2) + 0 + 2 = 10 bytes.
            if (HasTeamID)
            {
                size += pb::CodedOutputStream.ComputeInt64Size(1, TeamID);
            }
            if (HasCaptainID)
            {
                size += pb::CodedOutputStream.ComputeInt64Size(2, CaptainID);
            }
            {
                int dataSize = 0;
                foreach (long element in this.membersList)
                {
                    dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
                }
                size += dataSize;
                // One tag byte per element is correct because the tags for fields 3 and 4 (24 and
                // 32) are below 128 and fit in a single varint byte.
                size += 1 * this.members_.Count;
            }
            {
                int dataSize = 0;
                foreach (long element in this.followsList)
                {
                    dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
                }
                size += dataSize;
                size += 1 * this.follows_.Count;
            }
            if (HasState)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(5, State);
            }
            if (HasTeamTargetID)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(6, TeamTargetID);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasTeamID)
            {
                output.WriteInt64(1, TeamID);
            }
            if (HasCaptainID)
            {
                output.WriteInt64(2, CaptainID);
            }
            // Repeated fields go out unpacked, each value with its own tag, between fields 2 and
            // 5, so the output stays in field-number order.
            if (this.members_.Count > 0)
            {
                foreach (long element in this.membersList)
                {
                    output.WriteInt64(3, element);
                }
            }
            if (this.follows_.Count > 0)
            {
                foreach (long element in this.followsList)
                {
                    output.WriteInt64(4, element);
                }
            }
            if (HasState)
            {
                output.WriteInt32(5, State);
            }
            if (HasTeamTargetID)
            {
                output.WriteInt32(6, TeamTargetID);
            }
        }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            // Fills _base; list entries already present are kept, and new ones are appended after
            // them.
            Social2SceneTeamData tBase = (Social2SceneTeamData)_base;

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
                            tBase.TeamID = input.ReadInt64();
                            break;
                        }
                    case 16:
                        {
                            tBase.CaptainID = input.ReadInt64();
                            break;
                        }
                    case 24:
                        {
                            // Tags 24 and 32 append to members and follows, while tags 40 and 48
                            // set State and TeamTargetID. Packed encodings of the lists are not
                            // matched and are skipped.
                            tBase.AddMembers(input.ReadInt64());
                            break;
                        }
                    case 32:
                        {
                            tBase.AddFollows(input.ReadInt64());
                            break;
                        }
                    case 40:
                        {
                            tBase.State = input.ReadInt32();
                            break;
                        }
                    case 48:
                        {
                            tBase.TeamTargetID = input.ReadInt32();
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
    /// Three optional fields: int64 StallID (1), int32 Num (2) and int32 Price (3). It is also
    /// embedded as field 1 of Social2ScenePrepBuyOk.
    /// </summary>
    [Serializable]
    public class StallData : PacketDistributed
    {
    
        #region Fields

        public const int stallIDFieldNumber = 1;
        private bool hasStallID;
        private long stallID_;
        public const int numFieldNumber = 2;
        private bool hasNum;
        private int num_;
        public const int priceFieldNumber = 3;
        private bool hasPrice;
        private int price_;

        #endregion

        #region Constructors and Initializers

        public StallData()
        {
        }

        #endregion

        #region Properties
        public bool HasStallID
        {
            get { return hasStallID; }
        }

        public long StallID
        {
            get { return stallID_; }
            set { SetStallID(value); }
        }

        public void SetStallID(long value)
        {
            hasStallID = true;
            stallID_ = value;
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

        public bool HasPrice
        {
            get { return hasPrice; }
        }

        public int Price
        {
            get { return price_; }
            set { SetPrice(value); }
        }

        public void SetPrice(int value)
        {
            hasPrice = true;
            price_ = value;
        }
        #endregion


        /// <summary>
        /// Once computed, this value is reused, including by Social2ScenePrepBuyOk when it writes
        /// the length prefix for the embedded copy.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            // With all three fields unset the size is 0, which is why an unset StallData embeds as
            // an empty length-delimited field.
            if (HasStallID)
            {
                size += pb::CodedOutputStream.ComputeInt64Size(1, StallID);
            }
            if (HasNum)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(2, Num);
            }
            if (HasPrice)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(3, Price);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            // Writes only the fields that are set, in order 1, 2, 3; Social2ScenePrepBuyOk.WriteTo
            // calls this after writing its own tag and length prefix.
            int size = SerializedSize();
            if (HasStallID)
            {
                output.WriteInt64(1, StallID);
            }
            if (HasNum)
            {
                output.WriteInt32(2, Num);
            }
            if (HasPrice)
            {
                output.WriteInt32(3, Price);
            }
        }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            StallData tBase = (StallData)_base;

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
                            // Tags 8, 16 and 24 are fields 1 to 3 as varints; StallID is read as
                            // an int64, Num and Price as int32.
                            tBase.StallID = input.ReadInt64();
                            break;
                        }
                    case 16:
                        {
                            tBase.Num = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            tBase.Price = input.ReadInt32();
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

        /// <summary>
        /// There are no required fields, so this always returns true, and Social2ScenePrepBuyOk's
        /// check therefore always passes through it.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
    }

}
