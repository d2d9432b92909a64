/*
 * Carries a player ID, a server ID, a scene ID and a scene server string as a protocol buffer
 * message whose four fields are all optional. Each setter records presence alongside the value,
 * and SerializedSize, WriteTo and MergeFrom work only from those presence flags. The first two
 * emit present fields in order 1 to 4, and the last fills an existing instance from a stream.
 * SerializedSize caches its first result and no setter resets it, so fields must be set before it
 * or WriteTo is first called.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class JoinScene2Social : PacketDistributed {
    
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_;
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

    public const int serverIDFieldNumber = 2;
    private bool hasServerID;
    private int serverID_;
    public bool HasServerID {
      get { return hasServerID; }
    }
    public int ServerID {
      get { return serverID_; }
      set { SetServerID(value); }
    }
    public void SetServerID(int value) {
      hasServerID = true;
      serverID_ = value;
    }

    public const int sceneIDFieldNumber = 3;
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

    public const int sceneServerFieldNumber = 4;
    private bool hasSceneServer;
    /// <summary>
    /// Starts as an empty string with the flag false, so reading SceneServer on a fresh message
    /// gives "", not null. Assigning "" sets the flag and writes a two-byte field (tag 34, length
    /// 0).
    /// </summary>
    private string sceneServer_ = "";
    public bool HasSceneServer {
      get { return hasSceneServer; }
    }
    public string SceneServer {
      get { return sceneServer_; }
      set { SetSceneServer(value); }
    }
    public void SetSceneServer(string value) {
      hasSceneServer = true;
      sceneServer_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasServerID) {
        // ComputeInt32Size sign-extends negatives, so a negative server or scene ID costs 11 bytes
        // (tag plus a 10-byte varint) instead of 2 for a small positive value.
        size += pb::CodedOutputStream.ComputeInt32Size(2, ServerID);
      }
      if (HasSceneID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, SceneID);
      }
      if (HasSceneServer) {
        size += pb::CodedOutputStream.ComputeStringSize(4, SceneServer);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasServerID) {
        output.WriteInt32(2, ServerID);
      }
      if (HasSceneID) {
        output.WriteInt32(3, SceneID);
      }
      if (HasSceneServer) {
        output.WriteString(4, SceneServer);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		JoinScene2Social result = (JoinScene2Social)_base;
      while (true) {
        uint tag = input.ReadTag();
        // Tag 34 is field 4 with length-delimited wire type (4 << 3 | 2), while the int fields use
        // varint tags 8, 16 and 24. A field repeated in the stream keeps its last value.
        switch (tag) {
          case 0:
            {
              return result;
            }
          default: {
              input.SkipField(tag);
              break;
            }
          case 8: {
            result.PlayerID = input.ReadInt64();
            break;
          }
          case 16: {
            result.ServerID = input.ReadInt32();
            break;
          }
          case 24: {
            result.SceneID = input.ReadInt32();
            break;
          }
          case 34: {
            result.SceneServer = input.ReadString();
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  
}

#endregion Designer generated code
