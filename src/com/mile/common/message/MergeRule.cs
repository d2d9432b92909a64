/*
 * Holds an optional server ID as field 1, a repeated list of strings as field 2 and a repeated
 * list of int32 values as field 3. Both lists grow only through AddSceneRule and AddServerRule and
 * are exposed as read-only views. SerializedSize counts each repeated element as its own tagged
 * entry, matching WriteTo, which writes one tag per element rather than a packed block. MergeFrom
 * appends one element per tag 18 or 24 and overwrites ServerID on tag 8. Login2CenterMergeReport
 * takes this size as its length prefix.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
#region Messages
  [global::System.Serializable]
  public class MergeRule : PacketDistributed {
    public const int serverIDFieldNumber = 1;
    private bool hasServerID;
    private int serverID_ = 0;
    public const int sceneRuleFieldNumber = 2;
    /// <summary>
    /// Insertion order is preserved, and it is the order in which elements are written and read
    /// back.
    /// </summary>
    private PopsicleList<string> sceneRule_ = new PopsicleList<string>();
    public const int serverRuleFieldNumber = 3;
    private PopsicleList<int> serverRule_ = new PopsicleList<int>();
    
    private int memoizedSerializedSize = -1;
    public MergeRule() {
    }
    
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
    
    public scg::IList<string> sceneRuleList {
      get { return Lists.AsReadOnly<string>(sceneRule_); }
    }
    public int sceneRuleCount {
      get { return sceneRule_.Count; }
    }
    public string GetSceneRule(int index) {
      return sceneRule_[index];
    }
    public void AddSceneRule(string value) {
      sceneRule_.Add(value);
    }
    
    public scg::IList<int> serverRuleList {
      get { return Lists.AsReadOnly<int>(serverRule_); }
    }
    public int serverRuleCount {
      get { return serverRule_.Count; }
    }
    public int GetServerRule(int index) {
      return serverRule_[index];
    }
    public void AddServerRule(int value) {
      serverRule_.Add(value);
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasServerID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ServerID);
      }
      int sceneRuleSize = 0;
      foreach (string element in sceneRuleList) {
        // The no-tag string size is the length varint plus the UTF-8 bytes, so "ab" gives 3.
        sceneRuleSize += pb::CodedOutputStream.ComputeStringSize(element);
      }
      size += sceneRuleSize;
      // Adds one byte per element for tag 18, which fits in a single byte; ["ab", "cd"] totals 3 +
      // 3 + 2 = 8.
      size += sceneRule_.Count;
      int serverRuleSize = 0;
      foreach (int element in serverRuleList) {
        // Varint size without a tag: 5 takes 1 byte, 300 takes 2, and any negative value takes 10.
        serverRuleSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += serverRuleSize;
      // Adds one tag byte (24) per element; [5, 300] gives 1 + 2 + 2 = 5.
      size += serverRule_.Count;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasServerID) {
        output.WriteInt32(1, ServerID);
      }
      // Empty lists emit nothing for fields 2 and 3.
      if (sceneRule_.Count > 0) {
        foreach (string element in sceneRuleList) {
          output.WriteString(2, element);
        }
      }
      if (serverRule_.Count > 0) {
        foreach (int element in serverRuleList) {
          output.WriteInt32(3, element);
        }
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      MergeRule _this = (MergeRule) _base;
         while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
              return _this;
            }
            // Unknown tags, including a packed encoding of field 3 (tag 26), are skipped with
            // their payload.
            default: {
              input.SkipField(tag);
              break;
            }
            case 8: {
              _this.ServerID = input.ReadInt32();
              break;
            }
          // Each tag 18 appends one string, so a list of n strings arrives as n separate fields.
          case 18:
          {
            _this.AddSceneRule(input.ReadString());
            break;
          }
          case 24:
          {
            _this.AddServerRule(input.ReadInt32());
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
}
