/*
 * Defines protobuf-net messages for a timed boss event. Config holds the event settings and a list
 * of per-boss entries. RoleData holds a list of uint indexes. getAwards names a single index. Each
 * boss entry is identified by landID, difficult and index, the same three values EnterRaid carries
 * in demonFieldCrusade. All scalar Config fields are optional with a default of 0, so an unset
 * field is absent on the wire and reads as 0.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace demonFieldCrusadeOsp
{
	
		[global::System.Serializable, ProtoContract(Name=@"Config")]
	public class Config : IExtensible
	{
		public Config() {}
		private uint _partyType = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"partyType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint partyType
		{
			get { return _partyType; }
			set { _partyType = value; }
		}
		private uint _startDay = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"startDay", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint startDay
		{
			get { return _startDay; }
			set { _startDay = value; }
		}
		private uint _lastingDay = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"lastingDay", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint lastingDay
		{
			get { return _lastingDay; }
			set { _lastingDay = value; }
		}
		private uint _extraShowDay = default(uint);
		[ProtoMember(4, IsRequired = false, Name=@"extraShowDay", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint extraShowDay
		{
			get { return _extraShowDay; }
			set { _extraShowDay = value; }
		}
		private uint _openLevel = default(uint);
		[ProtoMember(5, IsRequired = false, Name=@"openLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint openLevel
		{
			get { return _openLevel; }
			set { _openLevel = value; }
		}
		
			/// <summary>
			/// Each entry has its own role.SimpleItem lists for firstKillAwards and killAwards. A
			/// missing landID, difficult or index reads as 0, which cannot be told apart from a
			/// real 0.
			/// </summary>
			[global::System.Serializable, ProtoContract(Name=@"OneBossCfg")]
		public class OneBossCfg : IExtensible
		{
			public OneBossCfg() {}
			private uint _landID = default(uint);
			[ProtoMember(1, IsRequired = false, Name=@"landID", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(uint))]
			public uint landID
			{
				get { return _landID; }
				set { _landID = value; }
			}
			private uint _difficult = default(uint);
			[ProtoMember(2, IsRequired = false, Name=@"difficult", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(uint))]
			public uint difficult
			{
				get { return _difficult; }
				set { _difficult = value; }
			}
			private uint _index = default(uint);
			[ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(uint))]
			public uint index
			{
				get { return _index; }
				set { _index = value; }
			}
			private readonly global::System.Collections.Generic.List<role.SimpleItem> _firstKillAwards = new global::System.Collections.Generic.List<role.SimpleItem>();
			[ProtoMember(4, Name=@"firstKillAwards", DataFormat = DataFormat.Default)]
			public global::System.Collections.Generic.List<role.SimpleItem> firstKillAwards
			{
				get { return _firstKillAwards; }
			}

			private readonly global::System.Collections.Generic.List<role.SimpleItem> _killAwards = new global::System.Collections.Generic.List<role.SimpleItem>();
			[ProtoMember(5, Name=@"killAwards", DataFormat = DataFormat.Default)]
			public global::System.Collections.Generic.List<role.SimpleItem> killAwards
			{
				get { return _killAwards; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	
		/// <summary>
		/// Declared after the nested type but carries field 6; where a member sits in the class
		/// does not affect its field number. The list is get-only, and reading appends into it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Config.OneBossCfg> _bossCfg = new global::System.Collections.Generic.List<Config.OneBossCfg>();
		[ProtoMember(6, Name=@"bossCfg", DataFormat = DataFormat.Default)]
		public global::System.Collections.Generic.List<Config.OneBossCfg> bossCfg
		{
			get { return _bossCfg; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		[global::System.Serializable, ProtoContract(Name=@"RoleData")]
	public class RoleData : IExtensible
	{
		public RoleData() {}
		
		/// <summary>
		/// A repeated uint written as varints with no IsPacked, so each value carries its own tag.
		/// The list keeps duplicates and the order in which values were sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _getAwardsList = new global::System.Collections.Generic.List<uint>();
		[ProtoMember(1, Name=@"getAwardsList", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> getAwardsList
		{
			get { return _getAwardsList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		/// <summary>
		/// index is required, so a claim without it fails to read, and 0 is still written.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"getAwards")]
	public class getAwards : IExtensible
	{
		public getAwards() {}
		private uint _index;
		[ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
