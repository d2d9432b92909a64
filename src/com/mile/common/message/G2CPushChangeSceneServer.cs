/*
 * Carries an optional string TargetScene (field 1) and an optional 32-bit SceneID (field 2), and
 * converts them to and from the protobuf wire format. Each setter marks its field present.
 * SerializedSize sums only the present fields and caches the total, and WriteTo writes them in
 * field-number order. MergeFrom fills a target instance from the stream until the input ends.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using com.mile.common.message;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  [global::System.Serializable]
  public class G2CPushChangeSceneServer : PacketDistributed {
    #region Nested types
    #endregion
    #region targetScene = 1
    public const int targetSceneFieldNumber = 1;
    private bool hasTargetScene;
    /// <summary>
    /// Starts empty rather than null, so the getter returns null only if a caller has set null.
    /// </summary>
    private string targetScene_ = string.Empty;
    public bool HasTargetScene {
      get { return hasTargetScene; }
    }
    public string TargetScene {
      get { return targetScene_; }
      set { SetTargetScene(value); }
    }
    public void SetTargetScene(string value) {
      hasTargetScene = true;
      targetScene_ = value;
    }
    #endregion
    #region sceneID = 2
    public const int sceneIDFieldNumber = 2;
    private bool hasSceneID;
    private int sceneID_;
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
    #endregion
    #region IPacket Members
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasTargetScene) {
        // A TargetScene of 10 ASCII characters costs 1 tag + 1 length + 10 = 12 bytes; past 127
        // bytes the length prefix grows to 2.
        size += CodedOutputStream.ComputeStringSize(1, TargetScene);
      }
      if (HasSceneID) {
        size += CodedOutputStream.ComputeInt32Size(2, SceneID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    #region Streaming Serialization Methods
    public override void WriteTo(pb::CodedOutputStream output) {
      // Called to fill the size cache; the value itself is not used.
      int _ = this.SerializedSize();
      if (HasTargetScene) {
        output.WriteString(1, TargetScene);
      }
      if (HasSceneID) {
        output.WriteInt32(2, SceneID);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      G2CPushChangeSceneServer _this = (G2CPushChangeSceneServer) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Tag 10 is field 1, length-delimited, and 16 is field 2 as a varint; a field sent with
        // another wire type matches neither and is skipped.
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          case 10: {
            _this.TargetScene = input.ReadString();
            break;
          }
          case 16: {
            _this.SceneID = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
    public override bool IsInitialized() {
      return true;
    }
  }
}
