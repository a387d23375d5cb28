/*
 * Defines the raid-entry request and its reply. The request names a boss entry by landID,
 * difficult and index, all required varints. The reply carries only a required returnCode.
 */
using ProtoBuf;
using System;

namespace demonFieldCrusade
{
	[global::System.Serializable, ProtoContract(Name=@"EnterRaid")]
	public class EnterRaid : IExtensible
	{
		public EnterRaid() {}
		private uint _landID;
		[ProtoMember(1, IsRequired = true, Name=@"landID", DataFormat = DataFormat.TwosComplement)]
		public uint landID
		{
			get { return _landID; }
			set { _landID = value; }
		}
		private uint _difficult;
		[ProtoMember(2, IsRequired = true, Name=@"difficult", DataFormat = DataFormat.TwosComplement)]
		public uint difficult
		{
			get { return _difficult; }
			set { _difficult = value; }
		}
		private uint _index;
		[ProtoMember(3, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		/// <summary>
		/// Does not send back landID, difficult or index. A caller matching replies to requests
		/// must therefore keep the EnterRaid it sent.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"EnterRaidRet")]
	public class EnterRaidRet : IExtensible
	{
		public EnterRaidRet() {}
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
