/*
 * Declares protobuf-net messages for a raid and for a vote among candidates. EnterRaidRet and the
 * vote replies report only a returnCode. SendChallengeInfosRet and SendKoiVoteInfosRet list
 * role.RoleInfo candidates along with extra totals. RequireVote and RequireChangeVote each send a
 * target ID. Every payload field other than returnCode is optional and defaults to 0 or false, so
 * an omitted value and a zero value read back the same.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace miracleDoor
{	
	[Serializable]
	[ProtoContract(Name="EnterRaidRet")]	
	public class EnterRaidRet : IExtensible
	{		
		/// <summary>
		/// Required, so the code is written even when 0; apart from unknown fields it is the
		/// message's entire content.
		/// </summary>
		private uint _returnCode;		
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]		
		public uint returnCode
		{
			get { return _returnCode; }			
			set { _returnCode = value; }			
		}//end returnCode		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end EnterRaidRet
	
	[Serializable]
	[ProtoContract(Name="SendChallengeInfosRet")]	
	public class SendChallengeInfosRet : IExtensible
	{		
		private uint _returnCode;		
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]		
		public uint returnCode
		{
			get { return _returnCode; }			
			set { _returnCode = value; }			
		}//end returnCode		
		/// <summary>
		/// Declared before blessingValue but given tag 3. Wire order and compatibility depend only
		/// on tag numbers, so 2 and 3 must stay as they are if the members are reordered.
		/// </summary>
		private readonly List<role.RoleInfo> _koiCandidates = new List<role.RoleInfo>();		
		[ProtoMember(3, Name="koiCandidates", DataFormat = DataFormat.Default)]		
		public List<role.RoleInfo> koiCandidates
		{
			get { return _koiCandidates; }			
		}//end koiCandidates		
		private uint _blessingValue;		
		/// <summary>
		/// Omitted when 0, so a receiver that reads 0 cannot tell a zero blessingValue from an
		/// absent one.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="blessingValue", DataFormat=DataFormat.TwosComplement)]		
		[DefaultValue((uint)0)]		
		public uint blessingValue
		{
			get { return _blessingValue; }			
			set { _blessingValue = value; }			
		}//end blessingValue		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end SendChallengeInfosRet
	
	[Serializable]
	[ProtoContract(Name="SendKoiVoteInfosRet")]	
	public class SendKoiVoteInfosRet : IExtensible
	{		
		private uint _returnCode;		
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]		
		public uint returnCode
		{
			get { return _returnCode; }			
			set { _returnCode = value; }			
		}//end returnCode		
		/// <summary>
		/// Uses tag 2 here, unlike tag 3 in SendChallengeInfosRet; the two lists are fields of
		/// separate messages, so their tags need not agree.
		/// </summary>
		private readonly List<role.RoleInfo> _koiCandidates = new List<role.RoleInfo>();		
		[ProtoMember(2, Name="koiCandidates", DataFormat = DataFormat.Default)]		
		public List<role.RoleInfo> koiCandidates
		{
			get { return _koiCandidates; }			
		}//end koiCandidates		
		private uint _totalVoteCount;		
		[ProtoMember(3, IsRequired=false, Name="totalVoteCount", DataFormat=DataFormat.TwosComplement)]		
		[DefaultValue((uint)0)]		
		public uint totalVoteCount
		{
			get { return _totalVoteCount; }			
			set { _totalVoteCount = value; }			
		}//end totalVoteCount		
		/// <summary>
		/// Defaults to 0 and is omitted when 0, so a reader sees 0 whenever no role ID was sent.
		/// </summary>
		private uint _curVoteRoleID;		
		[ProtoMember(4, IsRequired=false, Name="curVoteRoleID", DataFormat=DataFormat.TwosComplement)]		
		[DefaultValue((uint)0)]		
		public uint curVoteRoleID
		{
			get { return _curVoteRoleID; }			
			set { _curVoteRoleID = value; }			
		}//end curVoteRoleID		
		private bool _isChangeVote;		
		/// <summary>
		/// Only true is ever written; false is both the default and the value a missing field reads
		/// as.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="isChangeVote", DataFormat=DataFormat.Default)]		
		[DefaultValue(default(bool))]		
		public bool isChangeVote
		{
			get { return _isChangeVote; }			
			set { _isChangeVote = value; }			
		}//end isChangeVote		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end SendKoiVoteInfosRet
	
	[Serializable]
	[ProtoContract(Name="RequireVote")]	
	public class RequireVote : IExtensible
	{		
		private uint _targetID;		
		/// <summary>
		/// Optional with a default of 0: a RequireVote with targetID 0 serializes to zero bytes,
		/// and one with targetID 7 serializes to 08 07.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="targetID", DataFormat=DataFormat.TwosComplement)]		
		[DefaultValue((uint)0)]		
		public uint targetID
		{
			get { return _targetID; }			
			set { _targetID = value; }			
		}//end targetID		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end RequireVote
	
	[Serializable]
	[ProtoContract(Name="RequireVoteRet")]	
	public class RequireVoteRet : IExtensible
	{		
		private uint _returnCode;		
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]		
		public uint returnCode
		{
			get { return _returnCode; }			
			set { _returnCode = value; }			
		}//end returnCode		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end RequireVoteRet
	
	[Serializable]
	[ProtoContract(Name="RequireChangeVote")]	
	public class RequireChangeVote : IExtensible
	{		
		private uint _targetID;		
		/// <summary>
		/// Has the same layout as RequireVote's targetID at tag 1, so equal IDs give identical
		/// bytes, and the wire body alone does not tell the two requests apart.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="targetID", DataFormat=DataFormat.TwosComplement)]		
		[DefaultValue((uint)0)]		
		public uint targetID
		{
			get { return _targetID; }			
			set { _targetID = value; }			
		}//end targetID		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end RequireChangeVote
	
	[Serializable]
	[ProtoContract(Name="RequireChangeVoteRet")]	
	public class RequireChangeVoteRet : IExtensible
	{		
		private uint _returnCode;		
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]		
		public uint returnCode
		{
			get { return _returnCode; }			
			set { _returnCode = value; }			
		}//end returnCode		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end RequireChangeVoteRet
	
}
