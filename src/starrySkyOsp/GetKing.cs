/*
 * A request with no fields. It serializes to zero bytes, so its meaning comes only from the
 * message type the sender and receiver agree on.
 */
using System;
using ProtoBuf;

namespace starrySkyOsp {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="GetKing")]
	public partial class GetKing : global::ProtoBuf.IExtensible {
		public GetKing() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
