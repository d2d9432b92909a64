/*
 * Encodes a view of another player with five fields: an optional int32 Identity (field 1), three
 * embedded messages, CharacterObjs (PBCharacterInfo, field 2), PetInfos (PetInfo, field 3) and
 * IdentityEquip (field 4), and a repeated list of EquipInfo entries (field 5). The embedded
 * messages start as empty instances and are always sized and written, whatever their Has flags
 * say, while Identity is included only when set. SerializedSize sums all fields once and caches
 * the total. WriteTo emits fields in number order, and MergeFrom decodes into the object passed as
 * _base, appending equipment entries and replacing embedded messages.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [System.Serializable]
  public class GCViewOtherPlayerResult : PacketDistributed {
    #region Constructors and field
      
      public const int identityFieldNumber = 1;
      private bool hasIdentity;
      private int identity_;
      
          		public const int characterObjsFieldNumber = 2;
		private bool hasCharacterObjs;
		 	
		public const int petInfosFieldNumber = 3;
		private bool hasPetInfos;
		
		/// <summary>
		/// These defaults keep the getters from returning null before MergeFrom or a setter runs,
		/// while the Has flags remain false.
		/// </summary>
		private PBCharacterInfo characterObjs_ = new PBCharacterInfo();
		private PetInfo petInfos_ = new PetInfo();
	
      public const int identityEquipFieldNumber = 4;
      private bool hasIdentityEquip;
      private IdentityEquip identityEquip_ = new IdentityEquip();
      
      public const int equipInfoFieldNumber = 5;
      /// <summary>
      /// Appended to by AddEquipInfo and MergeFrom; merging twice into one object keeps both sets
      /// of entries.
      /// </summary>
      private pbc::PopsicleList<EquipInfo> equipInfo_ = new pbc::PopsicleList<EquipInfo>();
    /// <summary>
    /// -1 marks the size as not yet computed; after the first SerializedSize call the stored total
    /// is reused, so finish building the message first.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion

    public bool HasIdentity {
      get { return hasIdentity; }
    }
    public int Identity {
      get { return identity_; }
      set { SetIdentity(value); }
    }
    public void SetIdentity(int value) {
      hasIdentity = true;
      identity_ = value;
    }
    
          public bool HasCharacterObjs {
        get { return hasCharacterObjs; }
      }
      public PBCharacterInfo CharacterObjs {
        get { return characterObjs_; }
        set { SetCharacterObjs(value); }
      }
      
      public void SetCharacterObjs(PBCharacterInfo value) {
        hasCharacterObjs = true;
        characterObjs_ = value;
      }
      
      	public bool HasPetInfos {
		    get { return hasPetInfos; }
		  }
		  public PetInfo PetInfos {
		    get { return petInfos_; }
		    set { SetPetInfos(value); }
		  }
		  
		  public void SetPetInfos(PetInfo value) {
		      hasPetInfos = true;
		      petInfos_ = value;
		  }
      
          public bool HasIdentityEquip {
        get { return hasIdentityEquip; }
      }
      public IdentityEquip IdentityEquip {
        get { return identityEquip_; }
        set { SetIdentityEquip(value); }
      }
      
      public void SetIdentityEquip(IdentityEquip value) {
        hasIdentityEquip = true;
        identityEquip_ = value;
      }
      
      /// <summary>
      /// Returns a read-only view; add entries with AddEquipInfo.
      /// </summary>
      public scg::IList<EquipInfo> equipInfoList {
        get { return pbc::Lists.AsReadOnly(equipInfo_); }
      }
      public int equipInfoCount {
        get { return equipInfo_.Count; }
      }
      public EquipInfo GetEquipInfo(int index) {
        return equipInfo_[index];
      }
      public void AddEquipInfo(EquipInfo value) {
              equipInfo_.Add(value);
      }
      
      public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
        size = 0;
        if (HasIdentity) {
          // Counted only when Identity was set; Identity 1 costs 2 bytes (tag plus one varint
          // byte).
          size += pb::CodedOutputStream.ComputeInt32Size(1, Identity);
        }
        {
        // Embedded messages are counted even when their Has flags are false; an empty default adds
        // 2 bytes (tag and zero length).
        int msgSize = CharacterObjs.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        		{
		        int msgSize = PetInfos.SerializedSize();
		        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
		}
		
        {
        int msgSize = IdentityEquip.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        foreach (EquipInfo element in equipInfoList) {
          int eSize = element.SerializedSize();
          // Each entry adds tag + length varint + body; three 15-byte entries add 3 × (1 + 1 + 15)
          // = 51 bytes.
          size += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) eSize) + eSize;
        }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Serializing 
      
      public override void WriteTo(pb::CodedOutputStream output) {
        // Computing the size first caches this message's total before the writes start.
        int size = SerializedSize();
        if (HasIdentity) {
          output.WriteInt32(1, Identity);
        }
        {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) CharacterObjs.SerializedSize());
        CharacterObjs.WriteTo(output);
        }
        		{
		        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
		        output.WriteRawVarint32((uint) PetInfos.SerializedSize());
		        PetInfos.WriteTo(output);
		}
		
        {
        output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) IdentityEquip.SerializedSize());
        IdentityEquip.WriteTo(output);
        }
        foreach (EquipInfo element in equipInfoList) {
          // Each entry gets its own tag 5 and length prefix, so entries are read back one at a
          // time in the same order.
          output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
      }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCViewOtherPlayerResult _b =  (GCViewOtherPlayerResult)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _b.Identity = input.ReadInt32();
            break;
          }
          case 18: {
            PBCharacterInfo subBuilder = new PBCharacterInfo();
            input.ReadMessage(subBuilder);
            _b.CharacterObjs = subBuilder;
            break;
          }
          		// Tag 26 is field 3 with wire type 2, decoded into a new PetInfo that replaces
          		// PetInfos.
          		case 26: {
				PetInfo subBuilder = new PetInfo();
				input.ReadMessage(subBuilder);
				_b.PetInfos = subBuilder;
				break;
			}
		
          // Tag 34 is field 4 (4 << 3 | 2), decoded into IdentityEquip.
          case 34: {
            IdentityEquip subBuilder = new IdentityEquip();
            input.ReadMessage(subBuilder);
            _b.IdentityEquip = subBuilder;
            break;
          }
          // Tag 42 is field 5 (5 << 3 | 2); each occurrence appends one EquipInfo, keeping the
          // order of the input.
          case 42: {
            EquipInfo subBuilder = new EquipInfo();
            input.ReadMessage(subBuilder);
            _b.AddEquipInfo(subBuilder);
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
        
      
      return _b;
    }
    #endregion
      
      /// <summary>
      /// Identity is scalar and needs no check; embedded messages are checked only when flagged as
      /// set, and every equipment entry is checked.
      /// </summary>
      public override bool IsInitialized() {
        if (HasCharacterObjs) {
         if (!CharacterObjs.IsInitialized()) return false;
        }
        		if (HasPetInfos) {
			if (!PetInfos.IsInitialized()) return false;
		}
		
        if (HasIdentityEquip) {
         if (!IdentityEquip.IsInitialized()) return false;
        }
        foreach (EquipInfo element in equipInfoList) {
          if (!element.IsInitialized()) return false;
        }
        return true;
      }
  }
  
  
}

#endregion Designer generated code
