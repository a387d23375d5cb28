/*
 * Holds one player's crafting progress as a protobuf-net message. It has a flat list of uint
 * values and a list of id/count pairs. Both lists are created with the object and filled in place
 * when a buffer is decoded.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

	namespace daHolidayMake
{
	[Serializable, ProtoContract(Name="RoleData")]
	public class RoleData : IExtensible
	{
        private readonly List<uint> _getList = new List<uint>();
        /// <summary>
        /// Repeated uints, one tag per element. Order and duplicates are kept exactly as received.
        /// </summary>
        [ProtoMember(1, Name="getList", DataFormat=DataFormat.TwosComplement)]
		public List<uint> getList
		{
			get { return this._getList; }
		}
		

        private readonly List<RoleData.CountInfo> _countList = new List<RoleData.CountInfo>();
        [ProtoMember(2, Name="countList", DataFormat=DataFormat.Default)]
		public List<RoleData.CountInfo> countList
		{
			get { return this._countList; }
		}
        private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// An id/count pair. Both fields are required, so a count of 0 is still written rather than
        /// dropped.
        /// </summary>
        [Serializable, ProtoContract(Name="CountInfo")]
        public class CountInfo : IExtensible
		{
            private uint _id;
            [ProtoMember(1, IsRequired = true, Name="id", DataFormat=DataFormat.TwosComplement)]
			public uint id
			{
				get { return this._id; }
				set { this._id = value; }
			}

            private uint _count;
            [ProtoMember(2, IsRequired = true, Name="count", DataFormat=DataFormat.TwosComplement)]
			public uint count
			{
				get { return this._count; }
				set { this._count = value; }
			}
            private IExtension extensionObject;

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

    }

}
