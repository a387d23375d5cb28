/*
 * Defines the protobuf reply to the title activation request: a required return code and an
 * optional titleID.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace expedition
{
	[Serializable]
	[ProtoContract(Name = "activateExpeditionTitleRet")]
	public class activateExpeditionTitleRet : IExtensible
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
		/// Optional with default 0, so a zero titleID is left off the wire and a missing one reads
		/// back as 0.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "titleID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint titleID
		{
			get
			{
				return this._titleID;
			}
			set
			{
				this._titleID = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private uint _returnCode;

		private uint _titleID;

		private IExtension extensionObject;
	}
}
