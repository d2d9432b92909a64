/*
 * Carries two optional int32 fields, Sid (field 1) and Limit (field 2), each with a has-flag set
 * by its setter, and converts them to and from the Protocol Buffers wire format. SerializedSize
 * caches the byte count of the flagged fields. WriteTo fills that cache and then writes Sid before
 * Limit. MergeFrom reads tags until 0 and skips any it does not list.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

#pragma warning disable CS0164
namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class RankLimit : PacketDistributed {
    
    #region Test fields
    public const int sidFieldNumber = 1;
    private bool hasSid;
    private int sid_;
    public const int limitFieldNumber = 2;
    private bool hasLimit;
    private int limit_;

    #endregion
    
    #region Constructors
    public RankLimit() {}
    #endregion
    
    #region Properties
    public bool HasSid {
      get { return hasSid; }
    }
    public int Sid {
      get { return sid_; }
      set { SetSid(value); }
    }
    public void SetSid(int value) {
      hasSid = true;
      sid_ = value;
    }
      public bool HasLimit {
        get { return hasLimit; }
      }
      public int Limit {
        get { return limit_; }
        set { SetLimit(value); }
      }
      public void SetLimit(int value) {
        hasLimit = true;
        limit_ = value;
      }

      #endregion

      #region Methods

      /// <summary>
      /// -1 marks the size as uncomputed. The first result is kept, so set both fields before
      /// sizing or writing.
      /// </summary>
      private int memoizedSerializedSize = -1;
      public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasSid) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Sid);
        }
        if (HasLimit) {
          // With Sid = 1 and Limit = 300, the total is 2 + 3 = 5 bytes: key 16 plus the two-byte
          // varint for 300.
          size += pb::CodedOutputStream.ComputeInt32Size(2, Limit);
        }
        memoizedSerializedSize = size;
        return size;
      }
      public override void WriteTo(pb::CodedOutputStream output) {
        int _ = SerializedSize();
        if (HasSid) {
          output.WriteInt32(1, Sid);
        }
        if (HasLimit) {
          output.WriteInt32(2, Limit);
        }
      }
      
      /// <summary>
      /// _base must be a RankLimit. Absent fields keep their values, and the last occurrence of a
      /// field wins.
      /// </summary>
      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        RankLimit _result = (RankLimit) _base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return _result;
            }
            default: {
              input.SkipField(tag);
              break;
            }
            // Tags 8 and 16 are fields 1 and 2 as varints. The same fields sent length-delimited
            // (tags 10 and 18) are skipped.
            case 8:
            {
              _result.Sid = input.ReadInt32();
              break;
            }
            case 16:
            {
              _result.Limit = input.ReadInt32();
              break;
            }
          }
        }
      }
      
      #endregion
      
      #region Parsing Methods
      /// <summary>
      /// Neither field is required, so this returns true.
      /// </summary>
      public override bool IsInitialized() {
        return true;
      }
      #endregion
      
  }
  #endregion
}
#endregion
#pragma warning restore 1591, 0612
#pragma warning restore CS0164
