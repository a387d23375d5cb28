/*
 * Defines the protobuf reply to the goal award request: a required return code, an optional typeID
 * and an optional awards sub-message.
 */
using ProtoBuf;
using role;
using System;
using System.ComponentModel;

namespace expedition
{
	[Serializable]
	[ProtoContract(Name = "getGoalAwardRet")]
	public class getGoalAwardRet : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get
			{
				return this._returnCode;
			}
			set
			{
				this._returnCode = value;
			}
		}

		/// <summary>
		/// Optional with default 0, so a zero typeID is not written and a missing one reads back as
		/// 0.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "typeID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint typeID
		{
			get
			{
				return this._typeID;
			}
			set
			{
				this._typeID = value;
			}
		}

		/// <summary>
		/// Uses tag 4, and no member here has tag 3, so an incoming field 3 maps to no property and
		/// is kept in the extension object.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = "awards", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public Awards awards
		{
			get
			{
				return this._awards;
			}
			set
			{
				this._awards = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private uint _returnCode;

		private uint _typeID;

		private Awards _awards;

		private IExtension extensionObject;
	}
}
