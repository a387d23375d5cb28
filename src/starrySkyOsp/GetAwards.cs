/*
 * A request naming one entry by a required uint id under tag 1, always written even when 0. Its
 * class name matches starStation.GetAwards in another namespace, so code that uses both must
 * qualify the name.
 */
using System;
using ProtoBuf;

namespace starrySkyOsp {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="GetAwards")]
	public partial class GetAwards : global::ProtoBuf.IExtensible {
		public GetAwards() {}
		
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
