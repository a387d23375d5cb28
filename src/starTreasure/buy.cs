/*
 * A request carrying one required uint id under tag 1. The id is written even when it is 0, so a
 * zero id reaches the receiver as an explicit value rather than as a missing field.
 */
using System;
using ProtoBuf;

namespace starTreasure {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="buy")]
	public partial class buy : global::ProtoBuf.IExtensible {
		public buy() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id {
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
