/*
 * Defines the protobuf root for a map table: DB_MapData holds MapData records under repeated tag 1
 * in a get-only list, and keeps unknown tags in its extension object.
 */
namespace ConfigData
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DB_MapData")]
	public class DB_MapData : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, Name=@"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MapData> dataList { get; } = new global::System.Collections.Generic.List<MapData>();

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
