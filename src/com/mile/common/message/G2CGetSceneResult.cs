/*
 * Carries an optional string CurrScene (field 1) and a repeated list of SceneInfo messages (field
 * 2), and converts them to and from the protobuf wire format. AddScenes appends to the list, which
 * callers see only through the read-only scenesList view. SerializedSize sums the string and each
 * embedded message with its tag and length prefix, and WriteTo emits the same bytes in the same
 * order. MergeFrom reads each embedded SceneInfo into a fresh instance and appends it, and
 * IsInitialized holds only if every listed SceneInfo is initialized.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using com.mile.common.message;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  [global::System.Serializable]
  public class G2CGetSceneResult : PacketDistributed {
    #region Nested types
    #endregion
    #region currScene = 1
    public const int currSceneFieldNumber = 1;
    private bool hasCurrScene;
    private string currScene_ = string.Empty;
    public bool HasCurrScene {
      get { return hasCurrScene; }
    }
    public string CurrScene {
      get { return currScene_; }
      set { SetCurrScene(value); }
    }
    public void SetCurrScene(string value) {
      hasCurrScene = true;
      currScene_ = value;
    }
    #endregion
    #region scenes = 2
    public const int scenesFieldNumber = 2;
    /// <summary>
    /// Elements keep insertion order, and that is also the order in which they are written and
    /// read.
    /// </summary>
    private PopsicleList<SceneInfo> scenes_ = new PopsicleList<SceneInfo>();
    public scg::IList<SceneInfo> scenesList {
      // Returns a read-only wrapper, so callers must add elements through AddScenes.
      get { return pbc::Lists.AsReadOnly(scenes_); }
    }
    public int scenesCount {
      get { return scenes_.Count; }
    }
    public SceneInfo GetScenes(int index) {
      return scenes_[index];
    }
    public void AddScenes(SceneInfo value) {
      scenes_.Add(value);
    }
    #endregion
    #region IPacket Members
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasCurrScene) {
        // String size is tag, length varint and UTF-8 bytes: "abc" costs 1 + 1 + 3 = 5.
        size += CodedOutputStream.ComputeStringSize(1, CurrScene);
      }
      foreach(SceneInfo element in scenesList) {
        int msgSize = element.SerializedSize();
        // Each element is framed as tag, length varint and body: a 200-byte SceneInfo costs 1 + 2
        // + 200 = 203 bytes.
        size += CodedOutputStream.ComputeTagSize(2) 
             + CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) 
             + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    #region Streaming Serialization Methods
    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
      if (HasCurrScene) {
        output.WriteString(1, CurrScene);
      }
      foreach(SceneInfo element in scenesList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        // The length prefix has to match the bytes element.WriteTo then emits, so it comes from
        // the element's own SerializedSize.
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      G2CGetSceneResult _this = (G2CGetSceneResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          case 10: {
            _this.CurrScene = input.ReadString();
            break;
          }
          // Tag 18 is field 2, length-delimited; each occurrence adds a new SceneInfo rather than
          // replacing earlier ones.
          case 18: {
            SceneInfo smw = new SceneInfo();
            input.ReadMessage(smw);
            _this.AddScenes(smw);
            break;
          }
        }
      }
    }
    #endregion
    public override bool IsInitialized() {
      foreach(SceneInfo element in scenesList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
}
