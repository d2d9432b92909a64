/*
 * Builds a protocol buffer reply with three optional int32 counters, HadNum, YuanBaoNum and
 * JinBiNum (fields 1 to 3). It also holds three repeated nested lists: two of RedPackSimpleInfo
 * (fields 4 and 5) and one of PlayerRedPackInfo (field 6). Scalars go through setters that raise
 * has-flags, while list entries are appended with the Add methods and exposed as read-only views.
 * SerializedSize sums the flagged scalars and every list element with its tag and length prefix,
 * then caches the total; WriteTo writes the same pieces in the same order, and MergeFrom appends
 * decoded elements. Every field and list entry must be in place before the first size or write
 * call, since the cache is never cleared.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using System.Collections.Generic;
using Google.ProtocolBuffers.DescriptorProtos;
namespace com.mile.common.message {
    [Serializable]
    public class GCViewRedPackListResult : PacketDistributed {
        public const int hadNumFieldNumber = 1;
        private bool hasHadNum;
        private int hadNum_;
        public const int yuanBaoNumFieldNumber = 2;
        private bool hasYuanBaoNum;
        private int yuanBaoNum_;
        public const int jinBiNumFieldNumber = 3;
        private bool hasJinBiNum;
        private int jinBiNum_;
        public const int warGroupinfoFieldNumber = 4;
        /// <summary>
        /// The lists start empty and are never null; an empty list adds nothing to the size or the
        /// output.
        /// </summary>
        private PopsicleList<RedPackSimpleInfo> warGroupinfo_ = new PopsicleList<RedPackSimpleInfo> ();
        public const int worldInfoFieldNumber = 5;
        private PopsicleList<RedPackSimpleInfo> worldInfo_ = new PopsicleList<RedPackSimpleInfo> ();
        public const int selfInfoFieldNumber = 6;
        private PopsicleList<PlayerRedPackInfo> selfInfo_ = new PopsicleList<PlayerRedPackInfo> ();

        /// <summary>
        /// -1 means not yet computed. Adding list items after it is set leaves the cached value
        /// unchanged.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public GCViewRedPackListResult () {
        }

        public bool HasHadNum{ get { return hasHadNum; } }

        public int HadNum { 
            get { return hadNum_; }
            set { SetHadNum (value); }
        }

        public void SetHadNum (int value) {
            hasHadNum = true;
            hadNum_ = value;
        }

        public bool HasYuanBaoNum{ get { return hasYuanBaoNum; } }

        public int YuanBaoNum { 
            get { return yuanBaoNum_; }
            set { SetYuanBaoNum (value); }
        }

        public void SetYuanBaoNum (int value) {
            hasYuanBaoNum = true;
            yuanBaoNum_ = value;
        }

        public bool HasJinBiNum{ get { return hasJinBiNum; } }

        public int JinBiNum { 
            get { return jinBiNum_; }
            set { SetJinBiNum (value); }
        }

        public void SetJinBiNum (int value) {
            hasJinBiNum = true;
            jinBiNum_ = value;
        }
        public IList<RedPackSimpleInfo> warGroupinfoList {
            get {
                // The view blocks Add and Remove but hands out the same element objects, so
                // changing an element through it changes this message.
                return Lists.AsReadOnly (warGroupinfo_);
            }
        }
        public int warGroupinfoCount { get { return warGroupinfo_.Count; } }

        /// <summary>
        /// The index goes straight to the list indexer; valid values run from 0 to
        /// warGroupinfoCount - 1.
        /// </summary>
        public RedPackSimpleInfo GetWarGroupinfo (int index) {
            return warGroupinfo_ [index];
        }

        /// <summary>
        /// Appends at the end, so the order of Add calls is the order written to the wire.
        /// </summary>
        public void AddWarGroupinfo (RedPackSimpleInfo value) {
            warGroupinfo_.Add (value);
        }
        public IList<RedPackSimpleInfo> worldInfoList {
            get {
                return Lists.AsReadOnly (worldInfo_);
            }
        }
        public int worldInfoCount { get { return worldInfo_.Count; } }

        public RedPackSimpleInfo GetWorldInfo (int index) {
            return worldInfo_ [index];
        }

        public void AddWorldInfo (RedPackSimpleInfo value) {
            worldInfo_.Add (value);
        }
        public IList<PlayerRedPackInfo> selfInfoList {
            get {
                return Lists.AsReadOnly (selfInfo_);
            }
        }
        public int selfInfoCount { get { return selfInfo_.Count; } }

        public PlayerRedPackInfo GetSelfInfo (int index) {
            return selfInfo_ [index];
        }

        public void AddSelfInfo (PlayerRedPackInfo value) {
            selfInfo_.Add (value);
        }

        public override int SerializedSize () {
            int size = memoizedSerializedSize;
            if (size != -1) {
                return size;
            }

            size = 0;
            if (HasHadNum) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (1, HadNum);
            }
            if (HasYuanBaoNum) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (2, YuanBaoNum);
            }
            if (HasJinBiNum) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (3, JinBiNum);
            }
            foreach (RedPackSimpleInfo element in warGroupinfoList) {
                // Each element is framed as tag byte + varint length + body. A 20-byte element
                // adds 1 + 1 + 20 = 22, while a 200-byte one needs a two-byte length and adds 1 +
                // 2 + 200 = 203. The element's own SerializedSize is memoized, so the repeated
                // call is cheap.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize (4) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size ((uint)element.SerializedSize ()) + element.SerializedSize ();
            }
            foreach (RedPackSimpleInfo element in worldInfoList) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize (5) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size ((uint)element.SerializedSize ()) + element.SerializedSize ();
            }
            foreach (PlayerRedPackInfo element in selfInfoList) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize (6) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size ((uint)element.SerializedSize ()) + element.SerializedSize ();
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo (Google.ProtocolBuffers.CodedOutputStream output) {
            // Called first so this message and each nested element have cached sizes before the
            // length prefixes below are written.
            int size = SerializedSize ();

            if (HasHadNum) {
                output.WriteInt32 (1, HadNum);
            }
            if (HasYuanBaoNum) {
                output.WriteInt32 (2, YuanBaoNum);
            }
            if (HasJinBiNum) {
                output.WriteInt32 (3, JinBiNum);
            }
            foreach (RedPackSimpleInfo element in warGroupinfoList) {
                // Field 4 with wire type LengthDelimited yields tag byte 34, the case MergeFrom
                // looks for.
                output.WriteTag (4, WireFormat.WireType.LengthDelimited);
                // The length prefix must equal the number of bytes element.WriteTo then emits, or
                // a reader would misframe the fields that follow.
                output.WriteRawVarint32 ((uint)element.SerializedSize ());
                element.WriteTo (output);
            }
            foreach (RedPackSimpleInfo element in worldInfoList) {
                output.WriteTag (5, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32 ((uint)element.SerializedSize ());
                element.WriteTo (output);
            }
            foreach (PlayerRedPackInfo element in selfInfoList) {
                output.WriteTag (6, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32 ((uint)element.SerializedSize ());
                element.WriteTo (output);
            }
        }

        public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
            GCViewRedPackListResult _this = (GCViewRedPackListResult)_base;
            while (true) {
                uint tag = input.ReadTag ();
                // Tags decode as field << 3 | wire type: 8, 16 and 24 are fields 1 to 3 as
                // varints, and 34, 42 and 50 are fields 4 to 6, length-delimited.
                switch (tag) {
                    case 0:
                    return _this;
                    case 8:
                        {
                            _this.HadNum = input.ReadInt32 ();
                            break;
                        }
                    case 16:
                        {
                            _this.YuanBaoNum = input.ReadInt32 ();
                            break;
                        }
                    case 24:
                        {
                            _this.JinBiNum = input.ReadInt32 ();
                            break;
                        }
                    case 34:
                        {
                            // Each tag gets a fresh element, which ReadMessage fills from the
                            // length-delimited body.
                            RedPackSimpleInfo element = new RedPackSimpleInfo ();
                            input.ReadMessage (element);
                            // Merging appends, so decoding into an object that already has entries
                            // keeps them and adds these after.
                            _this.AddWarGroupinfo (element);
                            break;
                        }
                    case 42:
                        {
                            RedPackSimpleInfo element = new RedPackSimpleInfo ();
                            input.ReadMessage (element);
                            _this.AddWorldInfo (element);
                            break;
                        }
                    case 50:
                        {
                            PlayerRedPackInfo element = new PlayerRedPackInfo ();
                            input.ReadMessage (element);
                            _this.AddSelfInfo (element);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Only the nested elements are checked; the scalar counters never make this false. Any
        /// element reporting false makes the whole message false, checked list by list in field
        /// order.
        /// </summary>
        public override bool IsInitialized () {
            foreach (RedPackSimpleInfo element in warGroupinfoList) {
                if (!element.IsInitialized ())
                    return false;
            }
            foreach (RedPackSimpleInfo element in worldInfoList) {
                if (!element.IsInitialized ())
                    return false;
            }
            foreach (PlayerRedPackInfo element in selfInfoList) {
                if (!element.IsInitialized ())
                    return false;
            }
            return true;
        }
    }
}
