/*
 * Defines the protobuf contract for a job table: DB_jobMessage wraps a repeated list of jobMessage
 * records. Each record pairs an id with two int skill lists and three further int ids.
 * protobuf-net reads and writes each field by tag number and keeps unknown tags in a per-object
 * extension object.
 */
namespace ConfigData
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DB_jobMessage")]
	public class DB_jobMessage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1 repeated message. It is get-only, so decoded records are appended to the list
		/// created with the object.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<jobMessage> dataList { get; } = new global::System.Collections.Generic.List<jobMessage>();

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"jobMessage")]
	public class jobMessage : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _id;

		/// <summary>
		/// Declared before tags 2 to 4, but protobuf-net orders fields by tag number, so these
		/// lists are written after WeaponId. The order of members in the class has no effect on the
		/// data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"Skillgroup1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<int> Skillgroup1 { get; } = new global::System.Collections.Generic.List<int>();

		[global::ProtoBuf.ProtoMember(6, Name=@"Skillgroup2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<int> Skillgroup2 { get; } = new global::System.Collections.Generic.List<int>();

		/// <summary>
		/// Tags 2 to 4 are varint ints defaulting to 0, so a missing tag and an explicit 0 read
		/// back the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grilId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int grilId
		{
			get { return _grilId; }
			set { _grilId = value; }
		}
		private int _grilId;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"boyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int boyId
		{
			get { return _boyId; }
			set { _boyId = value; }
		}
		private int _boyId;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"WeaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int WeaponId
		{
			get { return _WeaponId; }
			set { _WeaponId = value; }
		}
		private int _WeaponId;

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
