/*
 * Mirrors getAwardsRet field for field: one required uint returnCode under tag 1, always written,
 * so a code of 0 still costs two bytes. As a separate contract type, it can gain fields without
 * changing the other reply's layout.
 */
using System;
using ProtoBuf;

namespace super648GiftOsp {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="getDayAwardsRet")]
	public partial class getDayAwardsRet : global::ProtoBuf.IExtensible {
		public getDayAwardsRet() {}
		
		private uint _returnCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode {
			get {
				return _returnCode;
			}
			set {
				_returnCode = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
