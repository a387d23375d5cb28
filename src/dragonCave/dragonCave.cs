/*
 * Declares protobuf-net contracts for a floor-based mode: an enter request with a floor and an
 * optional UI flag, a reply echoing the floor with a status, a single-value world level sync, and
 * a boss snapshot with floor, level range, hit points and per-faction damage lists. All classes
 * use private fields behind tagged properties and keep an extension store for unknown fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using role;

namespace dragonCave
{
	[Serializable, ProtoContract(Name=@"enter")]
	public class enter : IExtensible
	{
		private uint _floor;
		private bool _openUI;
		private IExtension extensionObject;
		
		public enter() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"floor", DataFormat = DataFormat.TwosComplement)]
		public uint floor
		{
			get { return _floor; }
			set { _floor = value; }
		}
		/// <summary>
		/// openUI is only written when true, so a plain enter request carries just the floor.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"openUI", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool openUI
		{
			get { return _openUI; }
			set { _openUI = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"enterRet")]
	public class enterRet : IExtensible
	{
		private uint _returnCode;
		private uint _floor;
		private IExtension extensionObject;
		
		public enterRet() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// Required in the reply as well, so floor 0 is written explicitly and tag 2 is always
		/// present.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"floor", DataFormat = DataFormat.TwosComplement)]
		public uint floor
		{
			get { return _floor; }
			set { _floor = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"syncActivityInfo")]
	public class syncActivityInfo : IExtensible
	{
		private uint _worldLevel;
		private IExtension extensionObject;
		
		public syncActivityInfo() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"worldLevel", DataFormat = DataFormat.TwosComplement)]
		public uint worldLevel
		{
			get { return _worldLevel; }
			set { _worldLevel = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"syncBossInfo")]
	public class syncBossInfo : IExtensible
	{
		private uint _floor;
		private uint _levelRange;
		private readonly List<string> _factionNameList = new List<string>();
		private readonly List<ulong> _damageList = new List<ulong>();
		private ulong _curHp;
		private ulong _maxHp;
		private readonly List<uint> _factionIDList = new List<uint>();
		private IExtension extensionObject;
		
		public syncBossInfo() {}
		
		/// <summary>
		/// Properties here are declared out of tag order; protobuf-net identifies members by tag,
		/// so reordering the declarations does not change the encoding.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"floor", DataFormat = DataFormat.TwosComplement)]
		public uint floor
		{
			get { return _floor; }
			set { _floor = value; }
		}
		/// <summary>
		/// Optional with default 0; a level range of 0 is not sent and reads back as 0.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"levelRange", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint levelRange
		{
			get { return _levelRange; }
			set { _levelRange = value; }
		}
		/// <summary>
		/// factionNameList, damageList and factionIDList are separate repeated fields under tags 5,
		/// 6 and 7 with no enforced common length; pairing factionNameList[0] with damageList[0]
		/// and factionIDList[0] relies on the sender keeping them aligned.
		/// </summary>
		[ProtoMember(5, Name=@"factionNameList", DataFormat = DataFormat.Default)]
		public List<string> factionNameList
		{
			get { return _factionNameList; }
		}
			
		/// <summary>
		/// Damage values are ulong varints, so large totals can exceed the 32-bit range and take up
		/// to 10 bytes each on the wire.
		/// </summary>
		[ProtoMember(6, Name=@"damageList", DataFormat = DataFormat.TwosComplement)]
		public List<ulong> damageList
		{
			get { return _damageList; }
		}
			
		/// <summary>
		/// curHp and maxHp are optional with default 0, and 0 is not sent, so a boss at 0 hp and a
		/// snapshot without hp data decode the same; a ratio such as curHp / maxHp divides by zero
		/// when maxHp arrives as 0.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"curHp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(ulong))]
		public ulong curHp
		{
			get { return _curHp; }
			set { _curHp = value; }
		}
		[ProtoMember(4, IsRequired = false, Name=@"maxHp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(ulong))]
		public ulong maxHp
		{
			get { return _maxHp; }
			set { _maxHp = value; }
		}
		[ProtoMember(7, Name=@"factionIDList", DataFormat = DataFormat.TwosComplement)]
		public List<uint> factionIDList
		{
			get { return _factionIDList; }
		}
			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
