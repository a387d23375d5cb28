/*
 * Defines the protobuf contract for an equipment display table: DB_EquipDisplayInfo holds a
 * repeated list of EquipDisplayInfo records. Each record mixes integer settings, model and
 * animation strings, several string lists, more body strings, float sizes and another float list,
 * all read and written by protobuf-net by tag number. The lists are created with the object and
 * filled by appending. Scalar fields that are absent from the data keep their initial zero or
 * empty value. Unknown tags are preserved through the private extension object.
 */
namespace ConfigData
{
	/// <summary>
	/// Table root; all records arrive in dataList from a single deserialize call.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DB_EquipDisplayInfo")]
	public class DB_EquipDisplayInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1 repeated message field. It is get-only, so protobuf-net adds decoded records to
		/// this existing list, and reading into an already-filled instance appends rather than
		/// replaces.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<EquipDisplayInfo> dataList { get; } = new global::System.Collections.Generic.List<EquipDisplayInfo>();

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Explicit IExtensible member used by protobuf-net; with createIfMissing false it can
		/// return null while no unknown field has been stored.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipDisplayInfo")]
	public class EquipDisplayInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Ints here are varints. A zero value equals the DefaultValue and is skipped on write, and
		/// an absent tag leaves the field at 0, so the two cases cannot be told apart after
		/// reading.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _id;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cellType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cellType
		{
			get { return _cellType; }
			set { _cellType = value; }
		}
		private int _cellType;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _type;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attachType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attachType
		{
			get { return _attachType; }
			set { _attachType = value; }
		}
		private int _attachType;

		/// <summary>
		/// Repeated string under tag 5, one entry per element; an empty list writes nothing, and an
		/// absent tag leaves it empty, never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"thing", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> thing { get; } = new global::System.Collections.Generic.List<string>();

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"modelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string modelId
		{
			get { return _modelId; }
			set { _modelId = value; }
		}
		private string _modelId = "";

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"aniId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string aniId
		{
			get { return _aniId; }
			set { _aniId = value; }
		}
		private string _aniId = "";

		/// <summary>
		/// boneName, effect and efBoneName are separate repeated fields. The contract keeps no link
		/// between their lengths; only the element order within each list is preserved.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name=@"boneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> boneName { get; } = new global::System.Collections.Generic.List<string>();

		[global::ProtoBuf.ProtoMember(9, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> effect { get; } = new global::System.Collections.Generic.List<string>();

		[global::ProtoBuf.ProtoMember(10, Name=@"efBoneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> efBoneName { get; } = new global::System.Collections.Generic.List<string>();

		/// <summary>
		/// Starts as an empty string; it is omitted on write when empty, and left empty when tag 11
		/// is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"body_Stand", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string body_Stand
		{
			get { return _body_Stand; }
			set { _body_Stand = value; }
		}
		private string _body_Stand = "";

		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"body_move", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string body_move
		{
			get { return _body_move; }
			set { _body_move = value; }
		}
		private string _body_move = "";

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"body_Stand_guest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string body_Stand_guest
		{
			get { return _body_Stand_guest; }
			set { _body_Stand_guest = value; }
		}
		private string _body_Stand_guest = "";

		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"body_move_guest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string body_move_guest
		{
			get { return _body_move_guest; }
			set { _body_move_guest = value; }
		}
		private string _body_move_guest = "";

		/// <summary>
		/// Tag 15 is the last tag whose key fits in one byte, since (15 &lt;&lt; 3) | 5 gives 125.
		/// From tag 16 on the key takes two bytes, so hideWing's key is (16 &lt;&lt; 3) | 0 = 128,
		/// encoded as 0x80 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"headY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float headY
		{
			get { return _headY; }
			set { _headY = value; }
		}
		private float _headY;

		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"hideWing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hideWing
		{
			get { return _hideWing; }
			set { _hideWing = value; }
		}
		private int _hideWing;

		[global::ProtoBuf.ProtoMember(17, Name=@"Interfaceposition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<float> Interfaceposition { get; } = new global::System.Collections.Generic.List<float>();

		/// <summary>
		/// Scale values default to 0, so a record without tags 18 or 19 reads back with zero scale
		/// rather than one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float scale
		{
			get { return _scale; }
			set { _scale = value; }
		}
		private float _scale;

		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"uiScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float uiScale
		{
			get { return _uiScale; }
			set { _uiScale = value; }
		}
		private float _uiScale;

		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"hideweapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hideweapon
		{
			get { return _hideweapon; }
			set { _hideweapon = value; }
		}
		private int _hideweapon;

		/// <summary>
		/// The last declared tag is 21. Adding a field means picking an unused tag number, since
		/// reusing one changes how existing data is read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"isAdaptGround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isAdaptGround
		{
			get { return _isAdaptGround; }
			set { _isAdaptGround = value; }
		}
		private int _isAdaptGround;

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
