/*
 * Pairs by name with requireEnterBossHome and carries bossID, floor and a pos of the role
 * namespace Position type; all three are optional and dropped from the wire at their defaults.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using role;

namespace bossHome
{
	[Serializable]
	[ProtoContract(Name="requireEnterBossHomeRet")]
	public class requireEnterBossHomeRet : IExtensible
	{
		private uint _bossID;

		private uint _floor;

		private Position _pos;

		private IExtension extensionObject;

		/// <summary>
		/// The field numbers are swapped against requireEnterBossHome, where floor is 1 and bossID
		/// is 2, so values must be copied by property and never by field number.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="bossID", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint bossID
		{
			get
			{
				return this._bossID;
			}
			set
			{
				this._bossID = value;
			}
		}

		[ProtoMember(2, IsRequired=false, Name="floor", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint floor
		{
			get
			{
				return this._floor;
			}
			set
			{
				this._floor = value;
			}
		}

		/// <summary>
		/// pos is null by default and is then not written, so a reader must check it for null
		/// before use.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="pos", DataFormat=DataFormat.Default)]
		[DefaultValue(null)]
		public Position pos
		{
			get
			{
				return this._pos;
			}
			set
			{
				this._pos = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
