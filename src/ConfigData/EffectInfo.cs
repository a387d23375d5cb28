/*
 * Defines the protobuf contract for an effect table: DB_EffectInfo wraps a repeated list of
 * EffectInfo records. Each record carries an id, an image string, integer settings, a bone name,
 * position, angle and scale floats, and a float list. protobuf-net fills these objects by reading
 * each field by its tag number, appending repeated elements to the existing lists and leaving
 * absent fields at their initial values. Both classes keep fields whose tags they do not declare
 * in a private extension object, so data written by a larger contract survives a read and rewrite.
 */
namespace ConfigData
{
	/// <summary>
	/// Root message of the table; one serialized blob deserializes into a single instance whose
	/// records all sit in dataList.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DB_EffectInfo")]
	public class DB_EffectInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Repeated field under tag 1, with one length-delimited EffectInfo entry per record. The
		/// list is created with the object and has only a getter, so deserialization appends into
		/// it and it is never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<EffectInfo> dataList { get; } = new global::System.Collections.Generic.List<EffectInfo>();

		/// <summary>
		/// Holds unknown fields met while reading; it stays null until protobuf-net asks for it
		/// with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EffectInfo")]
	public class EffectInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag numbers, not property order, identify each field on the wire, so renumbering a
		/// member breaks reading existing data. Ints use varint encoding: 300 takes two bytes,
		/// while any negative value takes ten.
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
		/// Starts as an empty string, so a record without tag 2 reads back as empty rather than
		/// null; a value equal to the DefaultValue is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"imgId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string imgId
		{
			get { return _imgId; }
			set { _imgId = value; }
		}
		private string _imgId = "";

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"seatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seatType
		{
			get { return _seatType; }
			set { _seatType = value; }
		}
		private int _seatType;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hasDir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hasDir
		{
			get { return _hasDir; }
			set { _hasDir = value; }
		}
		private int _hasDir;

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"boneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string boneName
		{
			get { return _boneName; }
			set { _boneName = value; }
		}
		private string _boneName = "";

		/// <summary>
		/// Floats are FixedSize, so each is always four bytes after a one-byte key for tags up to
		/// 15; a zero value matching the default is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float posX
		{
			get { return _posX; }
			set { _posX = value; }
		}
		private float _posX;

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"posY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float posY
		{
			get { return _posY; }
			set { _posY = value; }
		}
		private float _posY;

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float posZ
		{
			get { return _posZ; }
			set { _posZ = value; }
		}
		private float _posZ;

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"angleX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float angleX
		{
			get { return _angleX; }
			set { _angleX = value; }
		}
		private float _angleX;

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"angleY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float angleY
		{
			get { return _angleY; }
			set { _angleY = value; }
		}
		private float _angleY;

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"angleZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float angleZ
		{
			get { return _angleZ; }
			set { _angleZ = value; }
		}
		private float _angleZ;

		/// <summary>
		/// Scale components default to 0, not 1, so a record that leaves out tags 12 to 14
		/// deserializes with zero scale.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"scaleX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float scaleX
		{
			get { return _scaleX; }
			set { _scaleX = value; }
		}
		private float _scaleX;

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"scaleY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float scaleY
		{
			get { return _scaleY; }
			set { _scaleY = value; }
		}
		private float _scaleY;

		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"scaleZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float scaleZ
		{
			get { return _scaleZ; }
			set { _scaleZ = value; }
		}
		private float _scaleZ;

		/// <summary>
		/// Repeated float under tag 15 with no length fixed by the contract; each element is
		/// written as its own four-byte entry because packing is not requested.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, Name=@"Interfaceposition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<float> Interfaceposition { get; } = new global::System.Collections.Generic.List<float>();

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
