/*
 * Declares a draw request that carries only a single-or-multiple flag, and its reply, which
 * returns a status code, echoes that flag and may carry an awards object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using role;

namespace drawRelic
{
	[Serializable, ProtoContract(Name=@"DrawRelic")]
	public class DrawRelic : IExtensible
	{
		private bool _isMultiTimes;
		private IExtension extensionObject;
		
		public DrawRelic() {}
		/// <summary>
		/// With isMultiTimes false the field is left off the wire, so a single-draw request
		/// serialises to an empty body.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"isMultiTimes", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isMultiTimes
		{
			get { return _isMultiTimes; }
			set { _isMultiTimes = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"DrawRelicRet")]
	public class DrawRelicRet : IExtensible
	{
		private uint _returnCode;
		private bool _isMultiTimes;
		private role.Awards _awards;
		private IExtension extensionObject;
		
		public DrawRelicRet() {}
		
		/// <summary>
		/// Required, so the status is written even when it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"isMultiTimes", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isMultiTimes
		{
			get { return _isMultiTimes; }
			set { _isMultiTimes = value; }
		}
		/// <summary>
		/// When awards is left at its default it is not written; a reply without tag 3 deserialises
		/// with awards unset, so readers cannot assume it is present.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"awards", DataFormat = DataFormat.Default)]
		[DefaultValue(default(role.Awards))]
		public role.Awards awards
		{
			get { return _awards; }
			set { _awards = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
