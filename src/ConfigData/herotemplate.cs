/*
 * Defines the protobuf contract for a hero template table: DB_herotemplate wraps a repeated list
 * of herotemplate records. Each record holds an id, a name, vertical offsets, model and animation
 * string ids, scales, a radius, integer ids, an int list and a float list. protobuf-net maps every
 * member by its tag number and appends into the get-only lists. It leaves untouched any scalar
 * whose tag is missing, so those keep their zero or empty initial values.
 */
namespace ConfigData
{
	/// <summary>
	/// Table root; its only declared field is the record list, and other tags are kept in the
	/// extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DB_herotemplate")]
	public class DB_herotemplate : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1 repeated message; initialised once and never replaced, so it is non-null even for
		/// an empty table.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<herotemplate> dataList { get; } = new global::System.Collections.Generic.List<herotemplate>();

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"herotemplate")]
	public class herotemplate : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Varint int. Because the DefaultValue is 0, an id of 0 is not written, and reading a
		/// record without tag 1 also yields 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _id;

		/// <summary>
		/// Empty-string initial value, so a record without tag 2 reads back with an empty name
		/// rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _name = "";

		/// <summary>
		/// FixedSize float: four bytes after a one-byte key whatever the value, so 0.5f and 1000f
		/// cost the same; only a value of exactly 0 is skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"headY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float headY
		{
			get { return _headY; }
			set { _headY = value; }
		}
		private float _headY;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"heartY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float heartY
		{
			get { return _heartY; }
			set { _heartY = value; }
		}
		private float _heartY;

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"modelH", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float modelH
		{
			get { return _modelH; }
			set { _modelH = value; }
		}
		private float _modelH;

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"modelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string modelId
		{
			get { return _modelId; }
			set { _modelId = value; }
		}
		private string _modelId = "";

		/// <summary>
		/// Scale, circleScale and radius default to 0; a record that omits them deserializes with
		/// zero values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float Scale
		{
			get { return _Scale; }
			set { _Scale = value; }
		}
		private float _Scale;

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"aniId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string aniId
		{
			get { return _aniId; }
			set { _aniId = value; }
		}
		private string _aniId = "";

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"idleRandomAct", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string idleRandomAct
		{
			get { return _idleRandomAct; }
			set { _idleRandomAct = value; }
		}
		private string _idleRandomAct = "";

		/// <summary>
		/// Repeated float under tag 10, written as separate fixed-size entries because packing is
		/// not requested; the contract fixes no element count.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name=@"Interfaceposition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<float> Interfaceposition { get; } = new global::System.Collections.Generic.List<float>();

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"circleScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float circleScale
		{
			get { return _circleScale; }
			set { _circleScale = value; }
		}
		private float _circleScale;

		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"collectSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int collectSkillId
		{
			get { return _collectSkillId; }
			set { _collectSkillId = value; }
		}
		private int _collectSkillId;

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float radius
		{
			get { return _radius; }
			set { _radius = value; }
		}
		private float _radius;

		/// <summary>
		/// Integer under tag 14 encoded as a varint, unlike the string-typed modelId and aniId.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"deadImgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int deadImgId
		{
			get { return _deadImgId; }
			set { _deadImgId = value; }
		}
		private int _deadImgId;

		/// <summary>
		/// Repeated int under tag 15, one unpacked varint entry per element; a negative element
		/// costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, Name=@"modelEffIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<int> modelEffIds { get; } = new global::System.Collections.Generic.List<int>();

		/// <summary>
		/// Tag 16 is the first whose key needs two bytes: (16 &lt;&lt; 3) | 5 = 133, encoded as
		/// 0x85 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"avatarY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float avatarY
		{
			get { return _avatarY; }
			set { _avatarY = value; }
		}
		private float _avatarY;

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
