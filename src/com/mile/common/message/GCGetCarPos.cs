/*
 * Holds a reply with optional Result, 64-bit CarId and SceneId values plus a nested Vector3Info
 * position, and encodes them as protocol buffer fields 1 to 4. The scalars are emitted only once
 * set. Vector3Info is sized and written on every call, because the field starts as a new empty
 * instance, so an unset position goes out as an empty sub-message. MergeFrom decodes into an
 * existing instance and replaces the position with a freshly read one. IsInitialized looks at the
 * position only when HasVector3Info is true.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pc = global::Google.ProtocolBuffers.Collections;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region GCGetCarPos
  [global::System.Serializable]
  public class GCGetCarPos : PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;

    public const int carIdFieldNumber = 2;
    private bool hasCarId;
    private long carId_;

    public const int vector3InfoFieldNumber = 3;
    private bool hasVector3Info;
    /// <summary>
    /// Starts as an empty Vector3Info, so reading Vector3Info returns an object before any setter
    /// runs.
    /// </summary>
    private global::com.mile.common.message.Vector3Info vector3Info_ = new global::com.mile.common.message.Vector3Info();

    public const int sceneIdFieldNumber = 4;
    private bool hasSceneId;
    private int sceneId_;

    /// <summary>
    /// Is -1 until computed. Once set, later changes to fields, including edits inside Vector3Info,
    /// do not alter it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GCGetCarPos() {}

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

    public bool HasCarId {
      get { return hasCarId; }
    }
    public long CarId {
      get { return carId_; }
      set { SetCarId(value); }
    }
    public void SetCarId(long value) {
      hasCarId = true;
      carId_ = value;
    }

    public bool HasVector3Info {
      get { return hasVector3Info; }
    }
    public global::com.mile.common.message.Vector3Info Vector3Info {
      get { return vector3Info_; }
      set { SetVector3Info(value); }
    }
    public void SetVector3Info(global::com.mile.common.message.Vector3Info value) {
      hasVector3Info = true;
      vector3Info_ = value;
    }

    public bool HasSceneId {
      get { return hasSceneId; }
    }
    public int SceneId {
      get { return sceneId_; }
      set { SetSceneId(value); }
    }
    public void SetSceneId(int value) {
      hasSceneId = true;
      sceneId_ = value;
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasCarId) {
        // CarId is an int64 varint: CarId 1 costs 1 + 1 = 2 bytes, and a negative id costs 11.
        size += pb::CodedOutputStream.ComputeInt64Size(2, CarId);
      }
      {
        // Counted unconditionally: with an empty position messageSize is 0, so field 3 still adds
        // 1 + 1 + 0 = 2 bytes.
        int messageSize = Vector3Info.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      if (HasSceneId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, SceneId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the cached sizes, including the nested size that WriteRawVarint32 reads below.
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasCarId) {
        output.WriteInt64(2, CarId);
      }
      // Written whether or not HasVector3Info is set, which matches the size computed above.
      output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Vector3Info.SerializedSize());
      Vector3Info.WriteTo(output);
      if (HasSceneId) {
        output.WriteInt32(4, SceneId);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCGetCarPos output = (global::com.mile.common.message.GCGetCarPos) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return output;
          }
          case 8: {
            output.Result = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2, read as a 64-bit varint.
          case 16: {
            output.CarId = input.ReadInt64();
            break;
          }
          // Tag 26 is field 3, length-delimited. A new Vector3Info replaces the current one
          // instead of merging into it, and the setter marks the field present.
          case 26: {
            global::com.mile.common.message.Vector3Info subBuilder = new global::com.mile.common.message.Vector3Info();
            input.ReadMessage(subBuilder);
            output.Vector3Info = subBuilder;
            break;
          }
          case 32: {
            output.SceneId = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // An unset position is not checked, even though WriteTo still sends it.
      if (HasVector3Info) {
        if (!Vector3Info.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
}

#endregion Designer generated code
