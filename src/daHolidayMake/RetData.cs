/*
 * Defines two reply messages that share one pattern: a required return code at tag 1, followed by
 * optional uint fields at later tags. Each message keeps its own store for undeclared tags.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

	namespace daHolidayMake
{
    [Serializable, ProtoContract(Name="AwardRet")]
	public class AwardRet : IExtensible
	{
        private uint _returnCode;
        /// <summary>
        /// Required, so every reply carries an explicit code, even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return this._returnCode; }
			set { this._returnCode = value; }
		}

        private uint _id;
        /// <summary>
        /// Optional, with a default of 0. protobuf-net skips writing the field when its value is 0,
        /// and a missing field reads back as 0. A receiver therefore cannot tell an explicit 0 from
        /// an absent field.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
		public uint id
		{
			get { return this._id; }
			set { this._id = value; }
		}
        private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

    [Serializable, ProtoContract(Name="MakeRet")]
	public class MakeRet : IExtensible
	{
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return this._returnCode; }
			set { this._returnCode = value; }
		}

        private uint _id;
        [ProtoMember(2, IsRequired = false, Name="id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
		public uint id
		{
			get { return this._id; }
			set { this._id = value; }
		}

        private uint _count;
        /// <summary>
        /// Handled the same way as id, so an absent count and a count of 0 arrive identically.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name="count", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
		public uint count
		{
			get { return this._count; }
			set { this._count = value; }
		}
        /// <summary>
        /// Holds undeclared tags so they survive re-encoding.
        /// </summary>
        private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
