/*
 * Records a uint top-up total and a list of uint values as one protobuf message. The total is
 * required, so it is written even when it is 0.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace daSuperRecharge
{
	[Serializable, ProtoContract(Name="roleData")]
	public class roleData : IExtensible
	{
		private uint _totalRecharge;

		private readonly List<uint> _getAwardList = new List<uint>();

		private IExtension extensionObject;

		/// <summary>
		/// Declared before totalRecharge yet numbered tag 1, because wire order follows tag
		/// numbers. Each uint is written as a separate unpacked entry.
		/// </summary>
		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, Name="getAwardList")]
		public List<uint> getAwardList
		{
			get
			{
				return this._getAwardList;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="totalRecharge", DataFormat=DataFormat.TwosComplement)]
		public uint totalRecharge
		{
			get
			{
				return this._totalRecharge;
			}
			set
			{
				this._totalRecharge = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
