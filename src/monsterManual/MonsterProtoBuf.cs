/*
 * Defines protobuf-net messages for per-monster counts and levels, a monster upgrade request, map
 * selection and gains retrieval. The notification types CountNtf, levelNtf and GainsNtf carry
 * lists of nested pairs keyed by monsterTypeID. The request types Upgrade, SelectMap and GetGains
 * each have a Ret type whose returnCode is required while its other fields are optional and
 * default to 0. Lists are get-only and filled in place when protobuf-net reads a message, and each
 * class keeps an extension object that carries unrecognized fields through a round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace monsterManual
{	
	[Serializable]
	[ProtoContract(Name="CountNtf")]	
	public class CountNtf : IExtensible
	{		
		private bool _isAll;		
		/// <summary>
		/// Optional with a default of false, so false is omitted and a missing field reads as
		/// false; only true is ever written.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="isAll", DataFormat=DataFormat.Default)]		
		[DefaultValue(default(bool))]		
		public bool isAll
		{
			get { return _isAll; }			
			set { _isAll = value; }			
		}//end isAll		
		/// <summary>
		/// Entries are appended in wire order, and nothing here merges duplicates, so two CountInfo
		/// entries with the same monsterTypeID both stay in the list.
		/// </summary>
		private readonly List<CountInfo> _countList = new List<CountInfo>();		
		[ProtoMember(2, Name="countList", DataFormat = DataFormat.Default)]		
		public List<CountInfo> countList
		{
			get { return _countList; }			
		}//end countList
		
		/// <summary>
		/// Nested under CountNtf. GainsNtf declares its own CountInfo with the same tags, so the
		/// two share a wire layout but are distinct C# types and cannot be assigned to each other.
		/// </summary>
		[Serializable]
		[ProtoContract(Name="CountInfo")]	
		public class CountInfo : IExtensible
		{			
			private uint _monsterTypeID;			
			/// <summary>
			/// Both fields are required and therefore written even when 0; a pair for monster 5
			/// with count 0 still has the body 08 05 10 00.
			/// </summary>
			[ProtoMember(1, IsRequired=true, Name="monsterTypeID", DataFormat=DataFormat.TwosComplement)]			
			public uint monsterTypeID
			{
				get { return _monsterTypeID; }				
				set { _monsterTypeID = value; }				
			}//end monsterTypeID			
			private uint _count;			
			[ProtoMember(2, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]			
			public uint count
			{
				get { return _count; }				
				set { _count = value; }				
			}//end count			
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
		} //end CountInfo
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end CountNtf
	
	[Serializable]
	[ProtoContract(Name="levelNtf")]	
	public class levelNtf : IExtensible
	{		
		/// <summary>
		/// The only member, so a levelNtf with an empty list serializes to nothing; each LevelInfo
		/// becomes one tag-1 sub-message.
		/// </summary>
		private readonly List<LevelInfo> _levelList = new List<LevelInfo>();		
		[ProtoMember(1, Name="levelList", DataFormat = DataFormat.Default)]		
		public List<LevelInfo> levelList
		{
			get { return _levelList; }			
		}//end levelList
		
		[Serializable]
		[ProtoContract(Name="LevelInfo")]	
		public class LevelInfo : IExtensible
		{			
			private uint _monsterTypeID;			
			[ProtoMember(1, IsRequired=true, Name="monsterTypeID", DataFormat=DataFormat.TwosComplement)]			
			public uint monsterTypeID
			{
				get { return _monsterTypeID; }				
				set { _monsterTypeID = value; }				
			}//end monsterTypeID			
			private uint _level;			
			[ProtoMember(2, IsRequired=true, Name="level", DataFormat=DataFormat.TwosComplement)]			
			public uint level
			{
				get { return _level; }				
				set { _level = value; }				
			}//end level			
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
		} //end LevelInfo
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end levelNtf
	
	[Serializable]
	[ProtoContract(Name="Upgrade")]	
	public class Upgrade : IExtensible
	{		
		private uint _monsterTypeID;		
		[ProtoMember(1, IsRequired=true, Name="monsterTypeID", DataFormat=DataFormat.TwosComplement)]		
		public uint monsterTypeID
		{
			get { return _monsterTypeID; }			
			set { _monsterTypeID = value; }			
		}//end monsterTypeID		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end Upgrade
	
	[Serializable]
	[ProtoContract(Name="UpgradeRet")]	
	public class UpgradeRet : IExtensible
	{		
		private uint _returnCode;		
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]		
		public uint returnCode
		{
			get { return _returnCode; }			
			set { _returnCode = value; }			
		}//end returnCode		
		private uint _monsterTypeID;		
		/// <summary>
		/// The reply's monsterTypeID and level are optional and omitted when 0, so a reply that
		/// leaves them out reads back as 0 for both.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="monsterTypeID", DataFormat=DataFormat.TwosComplement)]		
		[DefaultValue((uint)0)]		
		public uint monsterTypeID
		{
			get { return _monsterTypeID; }			
			set { _monsterTypeID = value; }			
		}//end monsterTypeID		
		private uint _level;		
		[ProtoMember(3, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]		
		[DefaultValue((uint)0)]		
		public uint level
		{
			get { return _level; }			
			set { _level = value; }			
		}//end level		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end UpgradeRet
	
	[Serializable]
	[ProtoContract(Name="SelectMap")]	
	public class SelectMap : IExtensible
	{		
		private uint _mapTypeID;		
		/// <summary>
		/// Required, so even a mapTypeID of 0 is sent, as the bytes 08 00.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="mapTypeID", DataFormat=DataFormat.TwosComplement)]		
		public uint mapTypeID
		{
			get { return _mapTypeID; }			
			set { _mapTypeID = value; }			
		}//end mapTypeID		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end SelectMap
	
	[Serializable]
	[ProtoContract(Name="SelectMapRet")]	
	public class SelectMapRet : IExtensible
	{		
		private uint _returnCode;		
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]		
		public uint returnCode
		{
			get { return _returnCode; }			
			set { _returnCode = value; }			
		}//end returnCode		
		private uint _mapTypeID;		
		/// <summary>
		/// Left off when 0 and read as 0 when absent, unlike the required mapTypeID in SelectMap.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="mapTypeID", DataFormat=DataFormat.TwosComplement)]		
		[DefaultValue((uint)0)]		
		public uint mapTypeID
		{
			get { return _mapTypeID; }			
			set { _mapTypeID = value; }			
		}//end mapTypeID		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end SelectMapRet
	
	[Serializable]
	[ProtoContract(Name="GetGains")]	
	public class GetGains : IExtensible
	{		
		/// <summary>
		/// Has no fields, so the request body is empty.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end GetGains
	
	[Serializable]
	[ProtoContract(Name="GetGainsRet")]	
	public class GetGainsRet : IExtensible
	{		
		private uint _returnCode;		
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]		
		public uint returnCode
		{
			get { return _returnCode; }			
			set { _returnCode = value; }			
		}//end returnCode		
		private readonly List<uint> _idList = new List<uint>();		
		/// <summary>
		/// A repeated uint without IsPacked, so each id is written as its own tag-2 varint; ids 1
		/// and 2 encode as 10 01 10 02.
		/// </summary>
		[ProtoMember(2, Name="idList", DataFormat = DataFormat.TwosComplement)]		
		public List<uint> idList
		{
			get { return _idList; }			
		}//end idList		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end GetGainsRet
	
	[Serializable]
	[ProtoContract(Name="GainsNtf")]	
	public class GainsNtf : IExtensible
	{		
		private uint _timeLen;		
		/// <summary>
		/// timeLen and mapTypeID are both required and always written, even when 0, while the
		/// recordCountList between them may be empty.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="timeLen", DataFormat=DataFormat.TwosComplement)]		
		public uint timeLen
		{
			get { return _timeLen; }			
			set { _timeLen = value; }			
		}//end timeLen		
		/// <summary>
		/// Holds GainsNtf.CountInfo entries under tag 2. protobuf-net writes members in tag order,
		/// so on the wire this list sits between timeLen and mapTypeID.
		/// </summary>
		private readonly List<CountInfo> _recordCountList = new List<CountInfo>();		
		[ProtoMember(2, Name="recordCountList", DataFormat = DataFormat.Default)]		
		public List<CountInfo> recordCountList
		{
			get { return _recordCountList; }			
		}//end recordCountList		
		private uint _mapTypeID;		
		[ProtoMember(3, IsRequired=true, Name="mapTypeID", DataFormat=DataFormat.TwosComplement)]		
		public uint mapTypeID
		{
			get { return _mapTypeID; }			
			set { _mapTypeID = value; }			
		}//end mapTypeID
		
		[Serializable]
		[ProtoContract(Name="CountInfo")]	
		public class CountInfo : IExtensible
		{			
			private uint _monsterTypeID;			
			[ProtoMember(1, IsRequired=true, Name="monsterTypeID", DataFormat=DataFormat.TwosComplement)]			
			public uint monsterTypeID
			{
				get { return _monsterTypeID; }				
				set { _monsterTypeID = value; }				
			}//end monsterTypeID			
			private uint _count;			
			[ProtoMember(2, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]			
			public uint count
			{
				get { return _count; }				
				set { _count = value; }				
			}//end count			
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
		} //end CountInfo
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	} //end GainsNtf
	
}
