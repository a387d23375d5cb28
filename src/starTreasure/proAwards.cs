/*
 * Groups reward items into three separate lists under tags 1, 2 and 3, one list per class named by
 * its property. The lists are readonly and filled by appending during deserialization, so callers
 * read from or add to them but never swap them out. An empty list writes nothing and decodes as
 * empty, never null. The type declares no constructor, so protobuf-net creates it through the
 * compiler's public parameterless one.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace starTreasure {
	[Serializable] 
	[global::ProtoBuf.ProtoContract(Name="proAwards")]
	public partial class proAwards : global::ProtoBuf.IExtensible {
		
		private readonly global::System.Collections.Generic.List<role.SimpleItem> _JIANSHI = new global::System.Collections.Generic.List<role.SimpleItem>();
		[global::ProtoBuf.ProtoMember(1, Name="JIANSHI", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<role.SimpleItem> JIANSHI {
			get {
				return _JIANSHI;
			}
		}
		
		private readonly global::System.Collections.Generic.List<role.SimpleItem> _XIANZHI = new global::System.Collections.Generic.List<role.SimpleItem>();
		[global::ProtoBuf.ProtoMember(2, Name="XIANZHI", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<role.SimpleItem> XIANZHI {
			get {
				return _XIANZHI;
			}
		}
		
		private readonly global::System.Collections.Generic.List<role.SimpleItem> _YOUXIA = new global::System.Collections.Generic.List<role.SimpleItem>();
		[global::ProtoBuf.ProtoMember(3, Name="YOUXIA", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<role.SimpleItem> YOUXIA {
			get {
				return _YOUXIA;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
