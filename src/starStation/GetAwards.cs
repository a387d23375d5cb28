/*
 * A request naming one tier by a required uint level under tag 1. The level is always written, so
 * level 0 is sent explicitly, and the whole message is two bytes for any level below 128.
 */
using System;
using ProtoBuf;

namespace starStation {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="GetAwards")]
	public partial class GetAwards : global::ProtoBuf.IExtensible {
		public GetAwards() {}
		
		private uint _level;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level {
			get {
				return _level;
			}
			set {
				_level = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
