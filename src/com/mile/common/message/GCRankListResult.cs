/*
 * Carries a ranking reply with three fields: an optional int32 Type (field 1), an optional int64
 * NextRefreshTime (field 2) and a repeated list of RankInfo messages (field 3). The setters flag
 * scalar fields as present, and AddRankInfo appends to the list. SerializedSize adds the present
 * scalars plus each entry's tag, length prefix and body, and caches the sum for WriteTo, which
 * emits fields in number order. MergeFrom fills the object passed as _base, and IsInitialized
 * succeeds only when every list entry reports itself initialized.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [System.Serializable]
  public class GCRankListResult : PacketDistributed {
    #region Constructors and field
      
      public const int typeFieldNumber = 1;
      private bool hasType;
      private int type_;
      
              public const int nextRefreshTimeFieldNumber = 2;
      private bool hasNextRefreshTime;
      private long nextRefreshTime_;
      
              public const int rankInfoFieldNumber = 3;
      /// <summary>
      /// MergeFrom and AddRankInfo both append here, so merging into an object that already holds
      /// entries keeps the old entries ahead of the new ones.
      /// </summary>
      private pbc::PopsicleList<RankInfo> rankInfo_ = new pbc::PopsicleList<RankInfo>();
    private int memoizedSerializedSize = -1;
    #endregion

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
    
          public bool HasNextRefreshTime {
        get { return hasNextRefreshTime; }
      }
      public long NextRefreshTime {
        get { return nextRefreshTime_; }
        set { SetNextRefreshTime(value); }
      }
      
      public void SetNextRefreshTime(long value) {
        hasNextRefreshTime = true;
        nextRefreshTime_ = value;
      }
      
      public scg::IList<RankInfo> rankInfoList {
        // Callers get a read-only view; entries are added only through AddRankInfo.
        get { return pbc::Lists.AsReadOnly(rankInfo_); }
      }
      public int rankInfoCount {
        get { return rankInfo_.Count; }
      }
      public RankInfo GetRankInfo(int index) {
        return rankInfo_[index];
      }
      public void AddRankInfo(RankInfo value) {
              rankInfo_.Add(value);
      }
      
      public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
        size = 0;
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (HasNextRefreshTime) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, NextRefreshTime);
        }
        foreach (RankInfo element in rankInfoList) {
          int eSize = element.SerializedSize();
          // Each entry costs a tag, a varint length and its body; a 20-byte RankInfo adds 1 + 1 +
          // 20 = 22 bytes.
          size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) eSize) + eSize;
        }
      // Later calls return this cached value unchanged, so fill the message completely before
      // sizing or writing it.
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Serializing 
      
      public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasType) {
          output.WriteInt32(1, Type);
        }
        if (HasNextRefreshTime) {
          output.WriteInt64(2, NextRefreshTime);
        }
        foreach (RankInfo element in rankInfoList) {
          output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
          // The length prefix must equal what element.WriteTo emits, because a reader uses it to
          // find where the entry ends.
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
      }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCRankListResult _b =  (GCRankListResult)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _b.Type = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 with wire type 0; the int64 is read as a varint.
          case 16: {
            _b.NextRefreshTime = input.ReadInt64();
            break;
          }
          // Tag 26 is field 3 with wire type 2 (length-delimited); ReadMessage reads the length
          // prefix and fills a fresh RankInfo.
          case 26: {
            RankInfo subBuilder = new RankInfo();
            input.ReadMessage(subBuilder);
            _b.AddRankInfo(subBuilder);
            break;
          }
          default: {
            // Unrecognised tags are skipped, so input carrying extra fields still parses.
            input.SkipField(tag);
            break;
          }
        }
      }
      
        
      
      return _b;
    }
    #endregion
      
      public override bool IsInitialized() {
        foreach (RankInfo element in rankInfoList) {
          if (!element.IsInitialized()) return false;
        }
        return true;
      }
  }
  
  
}

#endregion Designer generated code
