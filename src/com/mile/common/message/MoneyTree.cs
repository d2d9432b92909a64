/*
 * Defines three protocol-buffer messages. CGGetMoneyTreeMsg has no fields: its size is 0, WriteTo
 * emits nothing and MergeFrom skips every tag until end of input. GCGetMoneyTreeResult carries
 * four int32 values (Money, TreeId, Result and Crit on fields 1 to 4), and GCMoneyTreeInfo carries
 * one int32 TreeId on field 1. Both use a has-flag per field, so only assigned values are sized,
 * written and parsed into presence, in field-number order.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

namespace com.mile.common.message {
  #region Messages
  /// <summary>
  /// An empty message that occupies zero bytes on the wire.
  /// </summary>
  [global::System.Serializable]
  public class CGGetMoneyTreeMsg : PacketDistributed {
        #region Constructors and field initializers
        public CGGetMoneyTreeMsg() { 
        }

        #endregion



        /// <summary>
        /// Cached size, which is 0 once computed, since there is nothing to count.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          memoizedSerializedSize = size;
          return size;
        }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Only fills the cache, as there are no fields to write.
      int size = SerializedSize();
    }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            CGGetMoneyTreeMsg _this = (CGGetMoneyTreeMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                // Every tag other than 0 is skipped, so any fields present in the input are
                // discarded and the message comes back unchanged.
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

    }
  #endregion

  #region Messages
  /// <summary>
  /// Four optional int32 fields, each written only after its setter has run.
  /// </summary>
  [global::System.Serializable]
  public class GCGetMoneyTreeResult : PacketDistributed {
        #region Constructors and field initializers
        public GCGetMoneyTreeResult() { 
        }

        public const int moneyFieldNumber = 1;
        private bool hasMoney;
        private int money_ = 0;
        public const int treeIdFieldNumber = 2;
        private bool hasTreeId;
        private int treeId_ = 0;
        public const int resultFieldNumber = 3;
        private bool hasResult;
        private int result_ = 0;
        public const int critFieldNumber = 4;
        private bool hasCrit;
        private int crit_ = 0;
        #endregion

        public bool HasMoney {
            get { return hasMoney; }
        }
        public int Money {
            get { return money_; }
            set { SetMoney(value); }
        }
        public void SetMoney(int value) {
            hasMoney = true;
            money_ = value;
        }
 
        public bool HasTreeId {
            get { return hasTreeId; }
        }
        public int TreeId {
            get { return treeId_; }
            set { SetTreeId(value); }
        }
        public void SetTreeId(int value) {
            hasTreeId = true;
            treeId_ = value;
        }
 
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
 
        public bool HasCrit {
            get { return hasCrit; }
        }
        public int Crit {
            get { return crit_; }
            set { SetCrit(value); }
        }
        public void SetCrit(int value) {
            hasCrit = true;
            crit_ = value;
        }

        /// <summary>
        /// Cached size, -1 until computed. No setter resets it, so set all four fields before the
        /// first SerializedSize or WriteTo call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (HasMoney) {
            // For example, Money 5000 costs 1 tag byte + 2 varint bytes = 3. A negative Money,
            // Result or Crit costs 11, because int32 is sign-extended to 10 varint bytes.
            size += pb::CodedOutputStream.ComputeInt32Size(1, Money);
          }
          if (HasTreeId) {
            size += pb::CodedOutputStream.ComputeInt32Size(2, TreeId);
          }
          if (HasResult) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
          }
          if (HasCrit) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, Crit);
          }
          memoizedSerializedSize = size;
          return size;
        }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the cache, then writes fields 1 to 4 in the same order SerializedSize counted them.
      int size = SerializedSize();
      if (HasMoney) {
        output.WriteInt32(1, Money);
      }
      if (HasTreeId) {
        output.WriteInt32(2, TreeId);
      }
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
      if (HasCrit) {
        output.WriteInt32(4, Crit);
      }
    }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            GCGetMoneyTreeResult _this = (GCGetMoneyTreeResult)_base;
            while (true) {
                uint tag = input.ReadTag();
                // Tags 8, 16, 24 and 32 are fields 1 to 4 as varints. A field seen twice keeps its
                // last value, and unknown tags are skipped until ReadTag returns 0.
                switch (tag) {
                    case 0: {
                        return _this;
                    }
                    default: {
                        
                        input.SkipField(tag);
                        break;
                    }
                    case 8: {
                        _this.Money = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        _this.TreeId = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        _this.Result = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        _this.Crit = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// No field is required, so this always returns true.
        /// </summary>
        public override bool IsInitialized() {
          return true;
        }

    }
  #endregion

  #region Messages
  [global::System.Serializable]
  public class GCMoneyTreeInfo : PacketDistributed {
        #region Constructors and field initializers
        public GCMoneyTreeInfo() { 
        }

        public const int treeIdFieldNumber = 1;
        private bool hasTreeId;
        private int treeId_ = 0;
        #endregion

        public bool HasTreeId {
            get { return hasTreeId; }
        }
        public int TreeId {
            get { return treeId_; }
            set { SetTreeId(value); }
        }
        public void SetTreeId(int value) {
            hasTreeId = true;
            treeId_ = value;
        }

        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          // Only TreeId is counted. The size is 0 bytes when it is unset and 2 bytes for TreeId 0
          // to 127; for example, 3 is sent as tag 8 followed by value 3.
          if (HasTreeId) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, TreeId);
          }
          memoizedSerializedSize = size;
          return size;
        }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTreeId) {
        output.WriteInt32(1, TreeId);
      }
    }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            GCMoneyTreeInfo _this = (GCMoneyTreeInfo)_base;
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
                    // Tag 8 is field 1 as a varint. Anything else is skipped until ReadTag returns
                    // 0.
                    case 8: {
                        _this.TreeId = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// No field is required, so this always returns true.
        /// </summary>
        public override bool IsInitialized() {
          return true;
        }

    }
  #endregion
}
