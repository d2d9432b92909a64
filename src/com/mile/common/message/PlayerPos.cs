/*
 * Encodes one player's location record with five fields: an optional int64 PlayerID (field 1), an
 * embedded Vector3Info Pos (field 2) and three optional int32 values, SceneID, OnLine and Camp
 * (fields 3 to 5). Each setter flags its field as present. SerializedSize adds present scalars and
 * always adds Pos, then caches the total for WriteTo, which emits fields 1 to 5 in order.
 * MergeFrom maps each tag to its field in the object passed as _base. IsInitialized looks only at
 * Pos, and only when it was set.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [System.Serializable]
  public class PlayerPos : PacketDistributed {
    #region Constructors and field
      
      public const int playerIDFieldNumber = 1;
      private bool hasPlayerID;
      private long playerID_;
      
              public const int posFieldNumber = 2;
      private bool hasPos;
      
      public const int sceneIDFieldNumber = 3;
      private bool hasSceneID;
      private int sceneID_;
      
      public const int onLineFieldNumber = 4;
      private bool hasOnLine;
      private int onLine_;
      
      public const int campFieldNumber = 5;
      private bool hasCamp;
      private int camp_;
      
      /// <summary>
      /// Pos starts as an empty vector so the getter never returns null, while HasPos stays false
      /// until SetPos or MergeFrom assigns one.
      /// </summary>
      private Vector3Info pos_ = new Vector3Info();
    /// <summary>
    /// Caches SerializedSize after its first run; later field changes do not alter the returned
    /// value, so set every field before sizing or writing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion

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
    
          public bool HasPos {
        get { return hasPos; }
      }
      public Vector3Info Pos {
        get { return pos_; }
        set { SetPos(value); }
      }
      
      public void SetPos(Vector3Info value) {
        hasPos = true;
        pos_ = value;
      }
      
          public bool HasSceneID {
        get { return hasSceneID; }
      }
      public int SceneID {
        get { return sceneID_; }
        set { SetSceneID(value); }
      }
      
      public void SetSceneID(int value) {
        hasSceneID = true;
        sceneID_ = value;
      }
      
          public bool HasOnLine {
        get { return hasOnLine; }
      }
      public int OnLine {
        get { return onLine_; }
        set { SetOnLine(value); }
      }
      
      public void SetOnLine(int value) {
        hasOnLine = true;
        onLine_ = value;
      }
      
          public bool HasCamp {
        get { return hasCamp; }
      }
      public int Camp {
        get { return camp_; }
        set { SetCamp(value); }
      }
      
      public void SetCamp(int value) {
        hasCamp = true;
        camp_ = value;
      }
      
      public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
        size = 0;
        if (HasPlayerID) {
          // PlayerID is an int64 varint; a value of 1000 takes 2 varint bytes plus 1 tag byte, for
          // 3 in total.
          size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
        }
        {
        int msgSize = Pos.SerializedSize();
        // Pos is counted unconditionally; an empty default still adds a tag byte and a zero length
        // byte.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        if (HasSceneID) {
          // The int32 fields are counted only when set; SceneID 10 adds 2 bytes, while a negative
          // value takes 11 (tag plus 10 varint bytes).
          size += pb::CodedOutputStream.ComputeInt32Size(3, SceneID);
        }
        if (HasOnLine) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, OnLine);
        }
        if (HasCamp) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, Camp);
        }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Serializing 
      
      public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasPlayerID) {
          output.WriteInt64(1, PlayerID);
        }
        {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        // The vector's length goes before its body so a reader can tell where field 2 ends.
        output.WriteRawVarint32((uint) Pos.SerializedSize());
        Pos.WriteTo(output);
        }
        if (HasSceneID) {
          output.WriteInt32(3, SceneID);
        }
        if (HasOnLine) {
          output.WriteInt32(4, OnLine);
        }
        if (HasCamp) {
          output.WriteInt32(5, Camp);
        }
      }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      PlayerPos _b =  (PlayerPos)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _b.PlayerID = input.ReadInt64();
            break;
          }
          // Tag 18 is field 2 with wire type 2; the new vector replaces Pos and sets HasPos.
          case 18: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            _b.Pos = subBuilder;
            break;
          }
          // Tags 24, 32 and 40 are fields 3, 4 and 5 with wire type 0, each shifted left three
          // bits.
          case 24: {
            _b.SceneID = input.ReadInt32();
            break;
          }
          case 32: {
            _b.OnLine = input.ReadInt32();
            break;
          }
          case 40: {
            _b.Camp = input.ReadInt32();
            break;
          }
          default: {
            // Skipping unknown tags lets input that carries extra fields still decode the known
            // ones.
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _b;
    }

    #endregion
      
      public override bool IsInitialized() {
        // Scalars need no check, so only a Pos that was explicitly set is validated.
        if (HasPos) {
          if (!Pos.IsInitialized()) return false;
        }
        return true;
      }
  }
  
  
}

#endregion Designer generated code
