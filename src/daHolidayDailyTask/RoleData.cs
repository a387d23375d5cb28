/*
 * Holds a player's daily purchase progress as a protobuf-net message. It is a list of records,
 * each pairing a type id with a count. Records are decoded in place into a list that is created
 * with the object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;

	namespace daHolidayDailyTask
{
	/// <summary>
	/// The lower-case contract and class names are kept as they stand. The contract name does not
	/// appear in the encoded bytes.
	/// </summary>
	[Serializable, ProtoContract(Name="roleData")]
	public class roleData : IExtensible
	{
        private readonly List<roleData.buyRecord> _goals = new List<roleData.buyRecord>();
        [ProtoMember(1, Name="goals", DataFormat=DataFormat.Default)]
		public List<roleData.buyRecord> goals
		{
			get { return this._goals; }
		}
        private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [Serializable, ProtoContract(Name="buyRecord")]
        public class buyRecord : IExtensible
		{
            private uint _typeID;
            [ProtoMember(1, IsRequired = true, Name="typeID", DataFormat=DataFormat.TwosComplement)]
			public uint typeID
			{
				get { return this._typeID; }
				set { this._typeID = value; }
			}

            private uint _count;
            /// <summary>
            /// Required, so a count of 0 is still sent and decodes as an explicit 0.
            /// </summary>
            [ProtoMember(2, IsRequired = true, Name="count", DataFormat=DataFormat.TwosComplement)]
			public uint count
			{
				get { return this._count; }
				set { this._count = value; }
			}

            private bool _isGet = default(bool);
            [DefaultValue(default(bool))]
			public bool isGet
			{
				get { return this._isGet; }
				set { this._isGet = value; }
			}
            private IExtension extensionObject;

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

    }

}
