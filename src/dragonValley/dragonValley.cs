/*
 * Declares two reply messages, each holding just a required status code under tag 1 and an
 * extension store for unrecognised fields. Their layouts match, so the same bytes decode as either
 * type, and only the type the receiver chooses tells them apart.
 */
using System;
using ProtoBuf;
using role;

namespace dragonValley
{
	[Serializable, ProtoContract(Name=@"requireEnterRaidRet")]
	public class requireEnterRaidRet : IExtensible
	{
		private uint _returnCode;
		private IExtension extensionObject;
		
		public requireEnterRaidRet() {}
		
		/// <summary>
		/// Required, so a code of 0 is still written and the message is never empty on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"requireCreateMonstersRet")]
	public class requireCreateMonstersRet : IExtensible
	{
		private uint _returnCode;
		private IExtension extensionObject;
		
		public requireCreateMonstersRet() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
