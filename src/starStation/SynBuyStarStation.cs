/*
 * Carries only a required uint returnCode under tag 1, always written even when 0. Its layout
 * matches the other status messages, and protobuf-net does not put the contract name on the wire.
 * So the bytes alone cannot show which of these types was sent; the receiver must pick the type to
 * decode.
 */
using System;
using ProtoBuf;

namespace starStation {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="SynBuyStarStation")]
	public partial class SynBuyStarStation : global::ProtoBuf.IExtensible {
		public SynBuyStarStation() {}
		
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
