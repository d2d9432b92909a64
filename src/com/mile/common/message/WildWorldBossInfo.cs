/*
 * Holds five fields: int32 NpcID (field 1), int64 Guid (field 2), int32 SceneID (field 3), a
 * Vector3Info Pos (field 4) and int32 Sid (field 5). The scalars are written only when set, but
 * Pos is always sized and written because it starts as a new Vector3Info. HasPos only decides
 * whether IsInitialized asks Pos to check itself. SerializedSize caches its total, so every field,
 * Pos included, should be final before the first size or write call.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class WildWorldBossInfo : PacketDistributed {
    public const int npcIDFieldNumber = 1;
    private bool hasNpcID;
    private int npcID_;
    public const int guidFieldNumber = 2;
    private bool hasGuid;
    private long guid_;
    public const int sceneIDFieldNumber = 3;
    private bool hasSceneID;
    private int sceneID_;
    public const int posFieldNumber = 4;
    private bool hasPos;
    /// <summary>
    /// This is non-null from the start, so Pos.SerializedSize and Pos.WriteTo can be called without
    /// a presence check.
    /// </summary>
    private Vector3Info pos_ = new Vector3Info();

    public const int sidFieldNumber = 5;
    private bool hasSid;
    private int sid_;
    private int memoizedSerializedSize = -1;

    public bool HasNpcID { get { return hasNpcID; } }
    public int NpcID { get { return npcID_; } set { SetNpcID(value); } }
    public void SetNpcID(int value) { hasNpcID = true; npcID_ = value; }

    public bool HasGuid { get { return hasGuid; } }
    public long Guid { get { return guid_; } set { SetGuid(value); } }
    public void SetGuid(long value) { hasGuid = true; guid_ = value; }

    public bool HasSceneID { get { return hasSceneID; } }
    public int SceneID { get { return sceneID_; } set { SetSceneID(value); } }
    public void SetSceneID(int value) { hasSceneID = true; sceneID_ = value; }

    public bool HasPos { get { return hasPos; } }
    public Vector3Info Pos { get { return pos_; } set { SetPos(value); } }
    public void SetPos(Vector3Info value) {
      hasPos = true;
      pos_ = value;
    }

    public bool HasSid { get { return hasSid; } }
    public int Sid { get { return sid_; } set { SetSid(value); } }
    public void SetSid(int value) { hasSid = true; sid_ = value; }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNpcID) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, NpcID);
        }
        if (HasGuid) {
          // Guid uses the int64 encoding. A value below 128 takes 1 byte plus the tag, while a
          // negative Guid takes the full 10-byte varint plus the tag, 11 in all.
          size += pb::CodedOutputStream.ComputeInt64Size(2, Guid);
        }
        if (HasSceneID) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, SceneID);
        }
        {
          // This is added regardless of HasPos. The record is 1 tag byte, the varint length of the
          // size of Pos, and the bytes of Pos, so a 15-byte Pos adds 1 + 1 + 15 = 17.
          int msgSize = Pos.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        if (HasSid) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, Sid);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasNpcID) {
        output.WriteInt32(1, NpcID);
      }
      if (HasGuid) {
        output.WriteInt64(2, Guid);
      }
      if (HasSceneID) {
        output.WriteInt32(3, SceneID);
      }
      {
        // Field 4 is written between SceneID and Sid to keep field order. It is written
        // unconditionally so that it agrees with SerializedSize.
        output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) Pos.SerializedSize());
        Pos.WriteTo(output);
      }
      if (HasSid) {
        output.WriteInt32(5, Sid);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      uint tag;
      WildWorldBossInfo _result = (WildWorldBossInfo)_base;
      while (true) {
        tag = input.ReadTag();
        if(tag == 0) {
            return _result;
        }
        switch (tag) {
          case 8: {
            _result.NpcID = input.ReadInt32();
            break;
          }
          case 16: {
            _result.Guid = input.ReadInt64();
            break;
          }
          case 24: {
            _result.SceneID = input.ReadInt32();
            break;
          }
          // Tag 34 is field 4, length-delimited (4 << 3 | 2). A new Vector3Info is filled from the
          // record and replaces the current Pos, which sets HasPos.
          case 34: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            _result.Pos = subBuilder;
            break;
          }
          case 40: {
            _result.Sid = input.ReadInt32();
            break;
          }
           // Unknown tags are skipped together with their payload, so later fields still parse.
           default: {
              input.SkipField(tag);
              break;
          }
        }
      }
    }

    public override bool IsInitialized() {
        // Only a Pos that was set or read is checked; the default instance is not.
        if (HasPos) {
          if (!Pos.IsInitialized()) return false;
        }
        return true;
    }
  }
  #endregion
}
