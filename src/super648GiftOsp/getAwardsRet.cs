/*
 * A reply message with a single field: one required status code under tag 1. protobuf-net writes
 * it even when it is 0, so the encoded reply is never empty. It is at least two bytes: the key 8
 * followed by the varint value.
 */
using System;
using ProtoBuf;

namespace super648GiftOsp {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="getAwardsRet")]
	public partial class getAwardsRet : global::ProtoBuf.IExtensible {
		public getAwardsRet() {}
		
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
