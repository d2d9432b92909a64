/*
 * Defines six mail messages that encode to and decode from the protocol buffer wire format through
 * the PacketDistributed overrides. CGDeleteMail and CGGetMailAccessory carry an int type and a
 * long mail UID, CGViewMail only the UID, and CGGetMailListMsg no fields at all.
 * GCDeleteMailResult and GCGetMailAccessoryResult add an int result and a repeated list of mail
 * UIDs. Each class follows the same cycle: setters raise presence flags, SerializedSize sums
 * present fields once and caches the result, WriteTo writes those fields in field-number order,
 * and MergeFrom loops over tags until the input ends.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;


namespace com.mile.common.message 
{	
	#region Messages
	/// <summary>
	/// Two optional fields, type as field 1 and mailUid as field 2; CGGetMailAccessory below uses
	/// the same tags, so the bytes of one decode as the other.
	/// </summary>
	[global::System.Serializable]
	public class CGDeleteMail : PacketDistributed 
	{
	    public CGDeleteMail() {}
	  
	    #region Fields
	    public const int typeFieldNumber = 1;
	    /// <summary>
	    /// Raised by SetType even for 0, so an explicit zero is sent while an unset type is
	    /// omitted.
	    /// </summary>
	    private bool hasType;
	    private int type_;
	    public bool HasType 
	    {
	      get { return hasType; }
	    }
	    public int Type 
	    {
	      get { return type_; }
	      set { SetType(value); }
	    }
	    public void SetType(int value) 
	    {
	      hasType = true;
	      type_ = value;
	    }
	  
	  	public const int mailUidFieldNumber = 2;
	    private bool hasMailUid;
	    private long mailUid_;
	    public bool HasMailUid 
	    {
	      get { return hasMailUid; }
	    }
	    public long MailUid 
	    {
	      get { return mailUid_; }
	      set { SetMailUid(value); }
	    }
	    public void SetMailUid(long value) 
	    {
	      hasMailUid = true;
	      mailUid_ = value;
	    }
	  
	    #endregion
	    private int memoizedSerializedSize = -1;
	    
	    public override int SerializedSize() 
	    {
	        int size = memoizedSerializedSize;
	        // -1 means not computed; once stored, the size is returned as is, and no setter clears
	        // it.
	        if (size != -1) return size;
	        
	        size = 0;
	        if (HasType) 
	        {
	        	// Type = 2 costs 2 bytes, tag 8 plus one varint byte; a negative Type costs 11,
	        	// because int32 negatives are sign-extended to 10 varint bytes.
	        	size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
	        }
	        if (HasMailUid) 
	        {
	        	size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, MailUid);
	        }
	        memoizedSerializedSize = size;
	        return size;
	    }
	    
	    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) 
	    {
	      int size = SerializedSize();
	      if (HasType) 
	      {
	        output.WriteInt32(1, Type);
	      }
	      if (HasMailUid) 
	      {
	        output.WriteInt64(2, MailUid);
	      }
	    
	    }
	    
	    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) 
	    {
	        // Casting fails with InvalidCastException when _base is another message type.
	        CGDeleteMail _this = (CGDeleteMail) _base;
	        while (true) 
	        {
		        uint tag = input.ReadTag();
		        switch (tag) 
		        {
		          // ReadTag returns 0 at end of input, ending the merge.
		          case 0: 
		          {
		            return _this;
		          }
		          // 8 = field 1 << 3 | varint; 16 below is field 2; a repeated tag overwrites the
		          // earlier value.
		          case 8: 
		          {
		            _this.SetType(input.ReadInt32());
		            break;
		          }
		          case 16: 
		          {
		            _this.SetMailUid(input.ReadInt64());
		            break;
		          }
		          default:
		          {
		            // Fields this class does not know are consumed and dropped so the next tag can
		            // be read.
		            input.SkipField(tag);
		            break;
		          }
        		}
      		}
    	}
    
  
	    /// <summary>
	    /// No required fields, so any instance counts as initialized.
	    /// </summary>
	    public override bool IsInitialized() 
	    {
	      return true;
	    }
	}
	
	
	/// <summary>
	/// Same fields, tags and encoding as CGDeleteMail.
	/// </summary>
	[global::System.Serializable]
	public class CGGetMailAccessory : PacketDistributed 
	{
	    public CGGetMailAccessory() {}
	  
	    #region Fields
	    public const int typeFieldNumber = 1;
	    private bool hasType;
	    private int type_;
	    public bool HasType 
	    {
	      get { return hasType; }
	    }
	    public int Type 
	    {
	      get { return type_; }
	      set { SetType(value); }
	    }
	    public void SetType(int value) 
	    {
	      hasType = true;
	      type_ = value;
	    }
	  
	  	public const int mailUidFieldNumber = 2;
	    private bool hasMailUid;
	    private long mailUid_;
	    public bool HasMailUid 
	    {
	      get { return hasMailUid; }
	    }
	    public long MailUid 
	    {
	      get { return mailUid_; }
	      set { SetMailUid(value); }
	    }
	    public void SetMailUid(long value) 
	    {
	      hasMailUid = true;
	      mailUid_ = value;
	    }
	  
	    #endregion
	    private int memoizedSerializedSize = -1;
	    
	    public override int SerializedSize() 
	    {
	        int size = memoizedSerializedSize;
	        // Cached after the first call; set Type and MailUid before asking for the size.
	        if (size != -1) return size;
	        
	        size = 0;
	        if (HasType) 
	        {
	        	size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
	        }
	        if (HasMailUid) 
	        {
	        	size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, MailUid);
	        }
	        memoizedSerializedSize = size;
	        return size;
	    }
	    
	    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) 
	    {
	      int size = SerializedSize();
	      if (HasType) 
	      {
	        output.WriteInt32(1, Type);
	      }
	      if (HasMailUid) 
	      {
	        output.WriteInt64(2, MailUid);
	      }
	    
	    }
	    
	    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) 
	    {
	        // The last value read for tag 8 or 16 wins.
	        CGGetMailAccessory _this = (CGGetMailAccessory) _base;
	        while (true) 
	        {
		        uint tag = input.ReadTag();
		        switch (tag) 
		        {
		          case 0: 
		          {
		            return _this;
		          }
		          case 8: 
		          {
		            _this.SetType(input.ReadInt32());
		            break;
		          }
		          case 16: 
		          {
		            _this.SetMailUid(input.ReadInt64());
		            break;
		          }
		          default:
		          {
		            input.SkipField(tag);
		            break;
		          }
        		}
      		}
    	}
    
  
	    public override bool IsInitialized() 
	    {
	      return true;
	    }
    
  	}
  
  
 	/// <summary>
 	/// Has no fields: its size is 0, WriteTo writes nothing, and MergeFrom skips every tag until
 	/// the end of input.
 	/// </summary>
 	[global::System.Serializable]
	public class CGGetMailListMsg : PacketDistributed 
	{
	    public CGGetMailListMsg() {}
	  
	    private int memoizedSerializedSize = -1;
	    
	    public override int SerializedSize() 
	    {
	        int size = memoizedSerializedSize;
	        if (size != -1) return size;
	        
	        size = 0;
	        memoizedSerializedSize = size;
	        return size;
	    }
	    
	    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) 
	    {
	      int size = SerializedSize();
	    
	    }
	    
	    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) 
	    {
	        CGGetMailListMsg _this = (CGGetMailListMsg) _base;
	        while (true) 
	        {
		        uint tag = input.ReadTag();
		        switch (tag) 
		        {
		          case 0: 
		          {
		            return _this;
		          }
		          default:
		          {
		            // Any field sent to this message is consumed and dropped, leaving _this
		            // unchanged.
		            input.SkipField(tag);
		            break;
		          }
        		}
      		}
    	}
    
	    public override bool IsInitialized() 
	    {
	      return true;
	    }
    	
  	}
  
  
 	/// <summary>
 	/// Only the long mail UID, as field 1, so its tag here is 8 rather than the 16 it has in
 	/// CGDeleteMail.
 	/// </summary>
 	[global::System.Serializable]
	public class CGViewMail : PacketDistributed 
	{
	    public CGViewMail() {}
	  
	    #region Fields
	    public const int mailUidFieldNumber = 1;
	    private bool hasMailUid;
	    private long mailUid_;
	    public bool HasMailUid 
	    {
	      get { return hasMailUid; }
	    }
	    public long MailUid 
	    {
	      get { return mailUid_; }
	      set { SetMailUid(value); }
	    }
	    public void SetMailUid(long value) 
	    {
	      hasMailUid = true;
	      mailUid_ = value;
	    }
	  
	    #endregion
	    private int memoizedSerializedSize = -1;
	    
	    public override int SerializedSize() 
	    {
	        int size = memoizedSerializedSize;
	        if (size != -1) return size;
	        
	        size = 0;
	        if (HasMailUid) 
	        {
	        	// A long costs one tag byte plus 1 to 10 varint bytes; a UID of 300 takes 3 bytes.
	        	size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, MailUid);
	        }
	        memoizedSerializedSize = size;
	        return size;
	    }
	    
	    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) 
	    {
	      int size = SerializedSize();
	      if (HasMailUid) 
	      {
	        output.WriteInt64(1, MailUid);
	      }
	    
	    }
	    
	    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) 
	    {
	        CGViewMail _this = (CGViewMail) _base;
	        while (true) 
	        {
		        uint tag = input.ReadTag();
		        switch (tag) 
		        {
		          case 0: 
		          {
		            return _this;
		          }
		          case 8: 
		          {
		            // A later tag 8 replaces the UID read earlier.
		            _this.SetMailUid(input.ReadInt64());
		            break;
		          }
		          default:
		          {
		            input.SkipField(tag);
		            break;
		          }
        		}
      		}
    	}
    
	    public override bool IsInitialized() 
	    {
	      return true;
	    }
  	}
  	
	
	/// <summary>
	/// Type (1) and Result (2) are optional ints; mailUid (3) is a repeated long list with no
	/// presence flag, where an empty list means nothing is sent.
	/// </summary>
	[global::System.Serializable]
	public class GCDeleteMailResult : PacketDistributed 
	{
	    public GCDeleteMailResult() {}
	  
	    #region Fields
	    public const int typeFieldNumber = 1;
	    private bool hasType;
	    private int type_;
	    public bool HasType 
	    {
	      get { return hasType; }
	    }
	    public int Type 
	    {
	      get { return type_; }
	      set { SetType(value); }
	    }
	    public void SetType(int value) 
	    {
	      hasType = true;
	      type_ = value;
	    }
	  
	  	public const int resultFieldNumber = 2;
	    private bool hasResult;
	    private int result_;
	    public bool HasResult 
	    {
	      get { return hasResult; }
	    }
	    public int Result 
	    {
	      get { return result_; }
	      set { SetResult(value); }
	    }
	    public void SetResult(int value) 
	    {
	      hasResult = true;
	      result_ = value;
	    }
	  
	  	public const int mailUidFieldNumber = 3;
	    /// <summary>
	    /// Backing list, exposed only read-only through mailUidList, so AddMailUid is the way to
	    /// append; merging adds to it and never replaces it.
	    /// </summary>
	    private Google.ProtocolBuffers.Collections.PopsicleList<long> mailUid_ = new PopsicleList<long>();
	    
	    public IList<long> mailUidList 
	    {
	    	// Returns a read-only view over mailUid_, so callers add elements through AddMailUid.
	    	get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(mailUid_); }
	    }
	    public int mailUidCount 
	    {
	    	get { return mailUid_.Count; }
	    }
	    /// <summary>
	    /// index must lie between 0 and mailUidCount - 1.
	    /// </summary>
	    public long GetMailUid(int index) 
	    {
	    	return mailUid_[index];
	    }
	    public void AddMailUid(long value) 
	    {
	      	mailUid_.Add(value);
	    }
	  
	    #endregion
	    private int memoizedSerializedSize = -1;
	    
	    public override int SerializedSize() 
	    {
	      	int size = memoizedSerializedSize;
	        if (size != -1) return size;
	        
	        size = 0;
	        if (HasType) 
	        {
	        	size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
	        }
	        if (HasResult) 
	        {
	        	size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Result);
	        }
	        // Elements are written unpacked, each with its own tag, so the total is the varint
	        // sizes of the values plus one byte per element for tag 24. For UIDs 5 and 300,
	        // dataSize = 1 + 2 = 3, plus 2 tag bytes, 5 in all.
	        int dataSize = 0;
	        
	        foreach (long element in mailUidList)
	        {
	        	dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64SizeNoTag(element);
	        }
	        
	        size += dataSize;
	        size += 1 * mailUid_.Count;
	       
	        
	        memoizedSerializedSize = size;
	        return size;
	    }
	    
	    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) 
	    {
	      	int size = SerializedSize();
	      	if (HasType) 
	      	{
	        	output.WriteInt32(1, Type);
	      	}
	      	if (HasResult) 
	      	{
	        	output.WriteInt32(2, Result);
	      	}
	      	
	      	// An empty list writes nothing, matching its zero share in SerializedSize.
	      	if (mailUid_.Count > 0) 
	      	{ // write list
	        	foreach (long element in mailUidList)
	        	{
	        		// Each element goes out as a separate field-3 entry, the unpacked form
	        		// SerializedSize counted.
	        		output.WriteInt64(3, element);
	        	}
	      	}
	    
	    }
	    
	    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) 
	    {
	        GCDeleteMailResult _this = (GCDeleteMailResult) _base;
	        while (true) 
	        {
		        uint tag = input.ReadTag();
		        switch (tag) 
		        {
		          case 0: 
		          {
		            return _this;
		          }
		          case 8: 
		          {
		            _this.SetType(input.ReadInt32());
		            break;
		          }
		          case 16: 
		          {
		            _this.SetResult(input.ReadInt32());
		            break;
		          }
		          // 24 = field 3 << 3 | varint. Each occurrence appends one UID, so N entries grow
		          // the list by N on top of what _this already held. A length-delimited field 3
		          // (tag 26) does not match and falls to SkipField.
		          case 24: 
		          {
		            _this.AddMailUid(input.ReadInt64());
		            break;
		          }
		          
		          default:
		          {
		            input.SkipField(tag);
		            break;
		          }
        		}
      		}
    	}
    
	    /// <summary>
	    /// The list needs no entries, and no other field is required.
	    /// </summary>
	    public override bool IsInitialized() 
	    {
	      return true;
	    }
    
    }
    
    
    /// <summary>
    /// Identical fields, tags and encoding to GCDeleteMailResult, including the unpacked repeated
    /// UID list.
    /// </summary>
    [global::System.Serializable]
	public class GCGetMailAccessoryResult : PacketDistributed 
	{
	    public GCGetMailAccessoryResult() {}
	  
	    #region Fields
	    public const int typeFieldNumber = 1;
	    private bool hasType;
	    private int type_;
	    public bool HasType 
	    {
	      get { return hasType; }
	    }
	    public int Type 
	    {
	      get { return type_; }
	      set { SetType(value); }
	    }
	    public void SetType(int value) 
	    {
	      hasType = true;
	      type_ = value;
	    }
	  
	  	public const int resultFieldNumber = 2;
	    private bool hasResult;
	    private int result_;
	    public bool HasResult 
	    {
	      get { return hasResult; }
	    }
	    public int Result 
	    {
	      get { return result_; }
	      set { SetResult(value); }
	    }
	    public void SetResult(int value) 
	    {
	      hasResult = true;
	      result_ = value;
	    }
	  
	  	public const int mailUidFieldNumber = 3;
	    /// <summary>
	    /// Only AddMailUid and MergeFrom add to this list; mailUidList exposes it read-only.
	    /// </summary>
	    private Google.ProtocolBuffers.Collections.PopsicleList<long> mailUid_ = new PopsicleList<long>();
	    
	    public IList<long> mailUidList 
	    {
	    	get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(mailUid_); }
	    }
	    public int mailUidCount 
	    {
	    	get { return mailUid_.Count; }
	    }
	    public long GetMailUid(int index) 
	    {
	    	return mailUid_[index];
	    }
	    public void AddMailUid(long value) 
	    {
	      	mailUid_.Add(value);
	    }
	  
	    #endregion
	    private int memoizedSerializedSize = -1;
	    
	    public override int SerializedSize() 
	    {
	      	int size = memoizedSerializedSize;
	        if (size != -1) return size;
	        
	        size = 0;
	        if (HasType) 
	        {
	        	size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
	        }
	        if (HasResult) 
	        {
	        	size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Result);
	        }
	        // One tag byte plus the varint size per UID; three UIDs of 1 each give 3 + 3 = 6
	        // bytes.
	        int dataSize = 0;
	        
	        foreach (long element in mailUidList)
	        {
	        	dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64SizeNoTag(element);
	        }
	        
	        size += dataSize;
	        size += 1 * mailUid_.Count;
	       
	        
	        memoizedSerializedSize = size;
	        return size;
	    }
	    
	    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) 
	    {
	      	int size = SerializedSize();
	      	if (HasType) 
	      	{
	        	output.WriteInt32(1, Type);
	      	}
	      	if (HasResult) 
	      	{
	        	output.WriteInt32(2, Result);
	      	}
	      	
	      	// With no UIDs, only Type and Result, when set, are written.
	      	if (mailUid_.Count > 0) 
	      	{ // write list
	        	foreach (long element in mailUidList)
	        	{
	        		output.WriteInt64(3, element);
	        	}
	      	}
	    
	    }
	    
	    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) 
	    {
	        GCGetMailAccessoryResult _this = (GCGetMailAccessoryResult) _base;
	        while (true) 
	        {
		        uint tag = input.ReadTag();
		        switch (tag) 
		        {
		          case 0: 
		          {
		            return _this;
		          }
		          case 8: 
		          {
		            _this.SetType(input.ReadInt32());
		            break;
		          }
		          case 16: 
		          {
		            _this.SetResult(input.ReadInt32());
		            break;
		          }
		          // Appends one UID per tag 24; the list keeps input order and duplicates.
		          case 24: 
		          {
		            _this.AddMailUid(input.ReadInt64());
		            break;
		          }
		          
		          default:
		          {
		            input.SkipField(tag);
		            break;
		          }
        		}
      		}
    	}
    
	    public override bool IsInitialized() 
	    {
	      return true;
	    }
    
    }
  #endregion
}
