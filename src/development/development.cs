/*
 * Defines protobuf-net messages for cosmetic surfaces, keyed by a developType and surfaceID pair.
 * Requests activate a surface using an itemTypeID, select one, raise a surface level, raise a
 * charm level, or make something from a typeID. Each request has a Ret reply that starts with a
 * required returnCode. Most replies return the request's developType and surfaceID, so a response
 * can be matched to the entry it changes. Two Sync messages carry a pair with its endTime. endTime
 * travels as a zigzag-encoded signed int. surfaceID is a uint in most messages but a zigzag int in
 * the level-up pair, so values passed between them must be converted.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace development
{
	/// <summary>
	/// endTime is optional with a default of 0, so 0 is not written and an absent field reads as 0.
	/// Zigzag keeps small negative numbers short; for example, -1 encodes as 1 and fits in one
	/// byte.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"SyncExpiredSurface")]
	public class SyncExpiredSurface : IExtensible
	{
		public SyncExpiredSurface() {}
		private uint _developType;
		[ProtoMember(1, IsRequired = true, Name=@"developType", DataFormat = DataFormat.TwosComplement)]
		public uint developType
		{
			get { return _developType; }
			set { _developType = value; }
		}
		private uint _surfaceID;
		[ProtoMember(2, IsRequired = true, Name=@"surfaceID", DataFormat = DataFormat.TwosComplement)]
		public uint surfaceID
		{
			get { return _surfaceID; }
			set { _surfaceID = value; }
		}
		private int _endTime = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// All three fields are required. itemTypeID travels alongside the target developType and
	/// surfaceID pair.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"ItemActiveSurface")]
	public class ItemActiveSurface : IExtensible
	{
		public ItemActiveSurface() {}
		private uint _developType;
		[ProtoMember(1, IsRequired = true, Name=@"developType", DataFormat = DataFormat.TwosComplement)]
		public uint developType
		{
			get { return _developType; }
			set { _developType = value; }
		}
		private uint _surfaceID;
		[ProtoMember(2, IsRequired = true, Name=@"surfaceID", DataFormat = DataFormat.TwosComplement)]
		public uint surfaceID
		{
			get { return _surfaceID; }
			set { _surfaceID = value; }
		}
		private uint _itemTypeID;
		[ProtoMember(3, IsRequired = true, Name=@"itemTypeID", DataFormat = DataFormat.TwosComplement)]
		public uint itemTypeID
		{
			get { return _itemTypeID; }
			set { _itemTypeID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		/// <summary>
		/// returnCode is field 1 and required in every Ret message here, so it is always present.
		/// endTime is optional and reads as 0 when the reply omits it.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"ItemActiveSurfaceRet")]
	public class ItemActiveSurfaceRet : IExtensible
	{
		public ItemActiveSurfaceRet() {}
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _developType;
		[ProtoMember(2, IsRequired = true, Name=@"developType", DataFormat = DataFormat.TwosComplement)]
		public uint developType
		{
			get { return _developType; }
			set { _developType = value; }
		}
		private uint _surfaceID;
		[ProtoMember(3, IsRequired = true, Name=@"surfaceID", DataFormat = DataFormat.TwosComplement)]
		public uint surfaceID
		{
			get { return _surfaceID; }
			set { _surfaceID = value; }
		}
		private int _endTime = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		/// <summary>
		/// Names only the developType and surfaceID pair. SelectSurfaceRet sends the same two
		/// values on fields 2 and 3, one number higher than here, because returnCode takes field 1.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"SelectSurface")]
	public class SelectSurface : IExtensible
	{
		public SelectSurface() {}
		private uint _developType;
		[ProtoMember(1, IsRequired = true, Name=@"developType", DataFormat = DataFormat.TwosComplement)]
		public uint developType
		{
			get { return _developType; }
			set { _developType = value; }
		}
		private uint _surfaceID;
		[ProtoMember(2, IsRequired = true, Name=@"surfaceID", DataFormat = DataFormat.TwosComplement)]
		public uint surfaceID
		{
			get { return _surfaceID; }
			set { _surfaceID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		[global::System.Serializable, ProtoContract(Name=@"SelectSurfaceRet")]
	public class SelectSurfaceRet : IExtensible
	{
		public SelectSurfaceRet() {}
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _developType;
		[ProtoMember(2, IsRequired = true, Name=@"developType", DataFormat = DataFormat.TwosComplement)]
		public uint developType
		{
			get { return _developType; }
			set { _developType = value; }
		}
		private uint _surfaceID;
		[ProtoMember(3, IsRequired = true, Name=@"surfaceID", DataFormat = DataFormat.TwosComplement)]
		public uint surfaceID
		{
			get { return _surfaceID; }
			set { _surfaceID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		/// <summary>
		/// Unlike the other messages, endTime is required here, so it is always written, even as 0.
		/// moduleType is optional and drops out of the message when it is 0.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"SyncModuleGiveSurface")]
	public class SyncModuleGiveSurface : IExtensible
	{
		public SyncModuleGiveSurface() {}
		private uint _developType;
		[ProtoMember(1, IsRequired = true, Name=@"developType", DataFormat = DataFormat.TwosComplement)]
		public uint developType
		{
			get { return _developType; }
			set { _developType = value; }
		}
		private uint _surfaceID;
		[ProtoMember(2, IsRequired = true, Name=@"surfaceID", DataFormat = DataFormat.TwosComplement)]
		public uint surfaceID
		{
			get { return _surfaceID; }
			set { _surfaceID = value; }
		}
		private int _endTime;
		[ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.ZigZag)]
		public int endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		private uint _moduleType = default(uint);
		[ProtoMember(4, IsRequired = false, Name=@"moduleType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint moduleType
		{
			get { return _moduleType; }
			set { _moduleType = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		/// <summary>
		/// surfaceID is an int with ZigZag encoding here, not a uint. A value taken from the uint
		/// messages therefore needs a cast, and an unchecked cast of a uint above 2147483647 turns
		/// negative.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"developUpLevel")]
	public class developUpLevel : IExtensible
	{
		public developUpLevel() {}
		private uint _developType;
		[ProtoMember(1, IsRequired = true, Name=@"developType", DataFormat = DataFormat.TwosComplement)]
		public uint developType
		{
			get { return _developType; }
			set { _developType = value; }
		}
		private int _surfaceID;
		[ProtoMember(2, IsRequired = true, Name=@"surfaceID", DataFormat = DataFormat.ZigZag)]
		public int surfaceID
		{
			get { return _surfaceID; }
			set { _surfaceID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		/// <summary>
		/// Returns developType and the signed surfaceID of the request, and adds the required level
		/// as a uint varint.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"developUpLevelRet")]
	public class developUpLevelRet : IExtensible
	{
		public developUpLevelRet() {}
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _developType;
		[ProtoMember(2, IsRequired = true, Name=@"developType", DataFormat = DataFormat.TwosComplement)]
		public uint developType
		{
			get { return _developType; }
			set { _developType = value; }
		}
		private int _surfaceID;
		[ProtoMember(3, IsRequired = true, Name=@"surfaceID", DataFormat = DataFormat.ZigZag)]
		public int surfaceID
		{
			get { return _surfaceID; }
			set { _surfaceID = value; }
		}
		private uint _level;
		[ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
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
		/// Carries only developType, with no surfaceID. Its Ret carries only returnCode, so the
		/// reply holds no level or pair to update local state from.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"developCharmUpLevel")]
	public class developCharmUpLevel : IExtensible
	{
		public developCharmUpLevel() {}
		private uint _developType;
		[ProtoMember(1, IsRequired = true, Name=@"developType", DataFormat = DataFormat.TwosComplement)]
		public uint developType
		{
			get { return _developType; }
			set { _developType = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		[global::System.Serializable, ProtoContract(Name=@"developCharmUpLevelRet")]
	public class developCharmUpLevelRet : IExtensible
	{
		public developCharmUpLevelRet() {}
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		/// <summary>
		/// Sends a single required typeID as a varint.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"developMake")]
	public class developMake : IExtensible
	{
		public developMake() {}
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
		/// awards is optional with a null default. When the reply omits field 2, awards stays null,
		/// so it must be null-checked even after returnCode is read.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"developMakeRet")]
	public class developMakeRet : IExtensible
	{
		public developMakeRet() {}
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private role.Awards _awards = default(role.Awards);
		[ProtoMember(2, IsRequired = false, Name=@"awards", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public role.Awards awards
		{
			get { return _awards; }
			set { _awards = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
