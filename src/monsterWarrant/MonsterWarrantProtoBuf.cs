/*
 * Declares protobuf-net messages for taking a task and for syncing the awards when it finishes.
 * takeTask sends one required itemID. takeTaskRet answers with a returnCode and a list of names.
 * synFinishTaskAwards carries two optional role.Awards sub-messages. The tag numbers alone fix the
 * wire layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace monsterWarrant
{	
	[Serializable]
	[ProtoContract(Name="takeTask")]	
	public class takeTask : IExtensible
	{		
		private uint _itemID;		
		[ProtoMember(1, IsRequired=true, Name="itemID", DataFormat=DataFormat.TwosComplement)]		
		public uint itemID
		{
			get { return _itemID; }			
			set { _itemID = value; }			
		}//end itemID	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end takeTask
	
	[Serializable]
	[ProtoContract(Name="takeTaskRet")]	
	public class takeTaskRet : IExtensible
	{		
		private uint _returnCode;		
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]		
		public uint returnCode
		{
			get { return _returnCode; }			
			set { _returnCode = value; }			
		}//end returnCode		
		/// <summary>
		/// Read-only list that is filled in place on deserialization. Each string goes out as its
		/// own tag-2 entry, and an empty list leaves the field off entirely.
		/// </summary>
		private readonly List<string> _faultNames = new List<string>();		
		[ProtoMember(2, Name="faultNames", DataFormat = DataFormat.Default)]		
		public List<string> faultNames
		{
			get { return _faultNames; }			
		}//end faultNames		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end takeTaskRet
	
	[Serializable]
	[ProtoContract(Name="synFinishTaskAwards")]	
	public class synFinishTaskAwards : IExtensible
	{		
		private role.Awards _baseAwards;		
		/// <summary>
		/// Both award fields default to null and are skipped when null, so either one can arrive
		/// missing and must be null-checked before use.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="baseAwards", DataFormat=DataFormat.Default)]		
		[DefaultValue(null)]		
		public role.Awards baseAwards
		{
			get { return _baseAwards; }			
			set { _baseAwards = value; }			
		}//end baseAwards		
		private role.Awards _extraAwards;		
		[ProtoMember(2, IsRequired=false, Name="extraAwards", DataFormat=DataFormat.Default)]		
		[DefaultValue(null)]		
		public role.Awards extraAwards
		{
			get { return _extraAwards; }			
			set { _extraAwards = value; }			
		}//end extraAwards		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end synFinishTaskAwards
	
}
