/*
 * Three protobuf-net message contracts with no logic of their own: a request holding one optional
 * uint, a reply holding a required result code, and a pushed record pairing an optional
 * role.Awards message with a required round. protobuf-net reads and writes each field by its
 * ProtoMember number, so renumbering a field breaks compatibility with the peer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace factionLogistics
{
	[Serializable, ProtoContract(Name = @"factionLogisticsTakeTask")]
	public class factionLogisticsTakeTask : IExtensible
	{
		private uint _awardsType;
		/// <summary>
		/// Optional with default 0, so a zero awardsType is not written and the whole message is
		/// zero bytes; 300 encodes as 08 AC 02.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"awardsType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint awardsType
		{
			get { return _awardsType; }
			set { _awardsType = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"factionLogisticsTakeTaskRet")]
	public class factionLogisticsTakeTaskRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"factionLogisticsSynTaskAwards")]
	public class factionLogisticsSynTaskAwards : IExtensible
	{
		/// <summary>
		/// Starts null and is left off the wire while it stays null.
		/// </summary>
		private role.Awards _awards = null;
		[ProtoMember(1, IsRequired = false, Name = @"awards", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public role.Awards awards
		{
			get { return _awards; }
			set { _awards = value; }
		}

		private uint _round;
		[ProtoMember(2, IsRequired = true, Name = @"round", DataFormat = DataFormat.TwosComplement)]
		public uint round
		{
			get { return _round; }
			set { _round = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
