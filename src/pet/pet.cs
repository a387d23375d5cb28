/*
 * Defines the wire contracts for companion-creature requests and their matching replies,
 * serialized by protobuf-net using field numbers. Each request class carries the identifiers the
 * server acts on. Each Ret class carries a required returnCode plus optional fields with the
 * resulting state. Request fields are mostly required and always written. Reply fields other than
 * returnCode are omitted when they hold their default, so a reader sees zero, false, an empty
 * string or null for anything not sent. Repeated values are exposed as read-only lists that
 * deserialization fills in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace pet
{
	/// <summary>
	/// Rename request. Both fields are required, so they are written even when itemID is 0 or the
	/// name is empty; the string goes on the wire as a length-prefixed UTF-8 field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petRename")]
	public class petRename : IExtensible
	{
		private uint _itemID;
		/// <summary>
		/// Only the number 1 reaches the wire; Name merely labels the field in generated schemas.
		/// Renaming the C# property keeps old payloads readable, while changing the number breaks
		/// them. As a varint a uint takes one byte below 128 and up to five at the top of its
		/// range; for example, 300 takes two bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Stores any fields this contract does not define, so a message that is read and then
		/// written back keeps them. The explicit interface method lets protobuf-net create this
		/// storage lazily, only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply to a rename. Only returnCode is required. itemID and name are skipped when they equal
	/// their defaults, so a reply for item 0 with a blank name carries just the code, and the
	/// reader falls back to the field initializers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petRenameRet")]
	public class petRenameRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// The DefaultValue attribute must match this initializer. The writer omits a value equal
		/// to the attribute, and a reader finding nothing keeps the initializer, so if the two
		/// differed an omitted value would read back as a different number.
		/// </summary>
		private uint _itemID = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		/// <summary>
		/// Initialized to an empty string so that an omitted name reads back as empty rather than
		/// null, matching the DefaultValue attribute below.
		/// </summary>
		private string _name = "";
		[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Level-reset request carrying any number of item IDs. With no packed option each ID is
	/// written as its own tagged varint; an empty list writes nothing and yields a zero-length
	/// payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petReturnLevel")]
	public class petReturnLevel : IExtensible
	{
		/// <summary>
		/// The property has only a getter, so protobuf-net adds decoded elements to this existing
		/// list instead of replacing it. Merging into an instance that already holds IDs therefore
		/// appends to them.
		/// </summary>
		private readonly List<uint> _itemIDs = new List<uint>();
		[ProtoMember(1, Name=@"itemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDs
		{
			get { return _itemIDs; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply to the level reset. Its itemIDs list is filled independently of the request's, so its
	/// order and length are whatever the sender wrote, and it may be empty even when returnCode is
	/// set.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petReturnLevelRet")]
	public class petReturnLevelRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private readonly List<uint> _itemIDs = new List<uint>();
		[ProtoMember(2, Name=@"itemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDs
		{
			get { return _itemIDs; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Skill-upgrade request identified by the skill ID alone, with no item ID. The required field
	/// is written even when it is 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petUpgradeSkill")]
	public class petUpgradeSkill : IExtensible
	{
		private uint _skillID;
		[ProtoMember(1, IsRequired = true, Name=@"skillID", DataFormat = DataFormat.TwosComplement)]
		public uint skillID
		{
			get { return _skillID; }
			set { _skillID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Returns the upgraded skill and its new level. A skillLevel of 0 is omitted and reads back as
	/// 0, so a reader cannot distinguish a level of zero from a reply that never set the field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petUpgradeSkillRet")]
	public class petUpgradeSkillRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _skillID = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"skillID", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint skillID
		{
			get { return _skillID; }
			set { _skillID = value; }
		}
		private uint _skillLevel = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"skillLevel", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint skillLevel
		{
			get { return _skillLevel; }
			set { _skillLevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Skin-change request. Both IDs are required, so a skinID of 0 is still sent as an explicit
	/// value rather than left out.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petChangeSkin")]
	public class petChangeSkin : IExtensible
	{
		private uint _itemID;
		[ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private uint _skinID;
		[ProtoMember(2, IsRequired = true, Name=@"skinID", DataFormat = DataFormat.TwosComplement)]
		public uint skinID
		{
			get { return _skinID; }
			set { _skinID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Echoes the item and skin. When both are 0 only returnCode goes on the wire, and the reader
	/// sees zeros from the initializers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petChangeSkinRet")]
	public class petChangeSkinRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _itemID = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private uint _skinID = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"skinID", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint skinID
		{
			get { return _skinID; }
			set { _skinID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Request with no fields. It serializes to zero bytes unless extension data was attached, so
	/// the receiver can only recognise it by how the surrounding framing identifies the message
	/// type.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petUpgradeArrayMaster")]
	public class petUpgradeArrayMaster : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Carries the resulting level; an omitted level reads back as 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petUpgradeArrayMasterRet")]
	public class petUpgradeArrayMasterRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _level = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Star-upgrade request keyed by typeID rather than an item ID; the required field is written
	/// even when it is 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petManualUpStar")]
	public class petManualUpStar : IExtensible
	{
		private uint _typeID;
		[ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Returns the typeID and the new star count. Both are optional, so a star count of 0 is
	/// omitted and reads back as 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petManualUpStarRet")]
	public class petManualUpStarRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _typeID = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}
		private uint _star = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint star
		{
			get { return _star; }
			set { _star = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Batch star-upgrade request. Each petUpStar element is written under field 1 as its own
	/// length-prefixed nested message, and an empty list sends nothing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petOneKeyUpStar")]
	public class petOneKeyUpStar : IExtensible
	{
		/// <summary>
		/// The list is read-only; callers add entries to it before serializing instead of assigning
		/// a new list.
		/// </summary>
		private readonly List<petUpStar> _list = new List<petUpStar>();
		[ProtoMember(1, Name=@"list", DataFormat = DataFormat.Default)]
		public List<petUpStar> list
		{
			get { return _list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply with itemIDs and stars as two separate repeated fields. Nothing in this type ties
	/// their lengths together, so a reader pairing them by index must check both counts. For
	/// example, three IDs with two stars leaves the third ID without a star.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petOneKeyUpStarRet")]
	public class petOneKeyUpStarRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private readonly List<uint> _itemIDs = new List<uint>();
		[ProtoMember(2, Name=@"itemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDs
		{
			get { return _itemIDs; }
		}
		private readonly List<uint> _stars = new List<uint>();
		[ProtoMember(3, Name=@"stars", DataFormat = DataFormat.TwosComplement)]
		public List<uint> stars
		{
			get { return _stars; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Request carrying only a required type ID, written even when it is 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petGive")]
	public class petGive : IExtensible
	{
		private uint _typeID;
		[ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Field-less request. Like petUpgradeArrayMaster, it encodes to an empty payload apart from
	/// any extension data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petOneKeyMake")]
	public class petOneKeyMake : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply with three independent repeated fields: resultID, resultCount and resultNew. Any
	/// correspondence by index depends on the sender adding to all three in step. Readers should
	/// compare the counts before combining entries.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petOneKeyMakeRet")]
	public class petOneKeyMakeRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private readonly List<uint> _resultID = new List<uint>();
		[ProtoMember(2, Name=@"resultID", DataFormat = DataFormat.TwosComplement)]
		public List<uint> resultID
		{
			get { return _resultID; }
		}
		private readonly List<uint> _resultCount = new List<uint>();
		[ProtoMember(3, Name=@"resultCount", DataFormat = DataFormat.TwosComplement)]
		public List<uint> resultCount
		{
			get { return _resultCount; }
		}
		/// <summary>
		/// Each bool is written with its own tag as a varint of 0 or 1, because the field is not
		/// packed.
		/// </summary>
		private readonly List<bool> _resultNew = new List<bool>();
		[ProtoMember(4, Name=@"resultNew", DataFormat = DataFormat.Default)]
		public List<bool> resultNew
		{
			get { return _resultNew; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Breakdown request listing the item IDs to break down; each ID is a separate tagged varint.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petDecompose")]
	public class petDecompose : IExtensible
	{
		private readonly List<uint> _itemIDs = new List<uint>();
		[ProtoMember(1, Name=@"itemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDs
		{
			get { return _itemIDs; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply whose payload is a nested role.Awards message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petDecomposeRet")]
	public class petDecomposeRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// DefaultValue(null) means a null awards object is not written. A reply without it reads
		/// back as null, so readers must check for null before using it, even when returnCode is
		/// set.
		/// </summary>
		private role.Awards _awards = default(role.Awards);
		[ProtoMember(2, IsRequired = false, Name=@"awards", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public role.Awards awards
		{
			get { return _awards; }
			set { _awards = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Training request. isMultiTimes and isBetterItem are optional and omitted when false, so a
	/// request with both flags false encodes only the itemID.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petTrain")]
	public class petTrain : IExtensible
	{
		private uint _itemID;
		[ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private bool _isMultiTimes = default(bool);
		[ProtoMember(2, IsRequired = false, Name=@"isMultiTimes", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool isMultiTimes
		{
			get { return _isMultiTimes; }
			set { _isMultiTimes = value; }
		}
		private bool _isBetterItem = default(bool);
		[ProtoMember(3, IsRequired = false, Name=@"isBetterItem", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool isBetterItem
		{
			get { return _isBetterItem; }
			set { _isBetterItem = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Training reply. Field numbers differ from the request's, with isMultiTimes at 3 and
	/// isBetterItem at 5 instead of 2 and 3, so the two classes cannot be deserialized as each
	/// other.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petTrainRet")]
	public class petTrainRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _itemID = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private bool _isMultiTimes = default(bool);
		[ProtoMember(3, IsRequired = false, Name=@"isMultiTimes", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool isMultiTimes
		{
			get { return _isMultiTimes; }
			set { _isMultiTimes = value; }
		}
		/// <summary>
		/// Repeated nested role.TrainAttr messages, each length-prefixed under field 4. The
		/// read-only list is filled in place during deserialization.
		/// </summary>
		private readonly List<role.TrainAttr> _trainAttrs = new List<role.TrainAttr>();
		[ProtoMember(4, Name=@"trainAttrs", DataFormat = DataFormat.Default)]
		public List<role.TrainAttr> trainAttrs
		{
			get { return _trainAttrs; }
		}
		private bool _isBetterItem = default(bool);
		[ProtoMember(5, IsRequired = false, Name=@"isBetterItem", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool isBetterItem
		{
			get { return _isBetterItem; }
			set { _isBetterItem = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Confirmation request for a training result on the given item. Both fields are required, so a
	/// yes of false is written explicitly rather than left out.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petTrainConfirm")]
	public class petTrainConfirm : IExtensible
	{
		private uint _itemID;

		[ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private bool _yes;

		/// <summary>
		/// Being required, this bool is always on the wire. The same flag in petTrainConfirmRet is
		/// optional and omitted when false.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"yes", DataFormat = DataFormat.Default)]
		public bool yes
		{
			get { return _yes; }
			set { _yes = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Reply echoing the item and the yes flag. Because yes is optional here, a false answer is
	/// absent from the payload and reads back as false from the initializer.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petTrainConfirmRet")]
	public class petTrainConfirmRet : IExtensible
	{
		private uint _returnCode;

		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _itemID = default(uint);

		[ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private bool _yes = default(bool);

		[ProtoMember(3, IsRequired = false, Name=@"yes", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool yes
		{
			get { return _yes; }
			set { _yes = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Lock request. isLock is required, so unlocking sends an explicit false.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petLock")]
	public class petLock : IExtensible
	{
		private uint _itemID;

		[ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private bool _isLock;

		[ProtoMember(2, IsRequired = true, Name=@"isLock", DataFormat = DataFormat.Default)]
		public bool isLock
		{
			get { return _isLock; }
			set { _isLock = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Reply echoing the item and the lock state. A false isLock and an itemID of 0 are both
	/// omitted and read back from the initializers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petLockRet")]
	public class petLockRet : IExtensible
	{
		private uint _returnCode;

		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _itemID = default(uint);

		[ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private bool _isLock = default(bool);

		[ProtoMember(3, IsRequired = false, Name=@"isLock", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool isLock
		{
			get { return _isLock; }
			set { _isLock = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Awakening request naming one item by a required ID.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petAwaken")]
	public class petAwaken : IExtensible
	{
		private uint _itemID;

		[ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Reply echoing only the awakened item's ID; an ID of 0 is omitted and reads back as 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"petAwakenRet")]
	public class petAwakenRet : IExtensible
	{
		private uint _returnCode;

		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _itemID = default(uint);

		[ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
