/*
 * Answers a treasure box open with a returnCode, the subStageReceive it concerns and an Awards
 * value from the role namespace. All three are marked required, and the two unsigned values are
 * written even when they are 0.
 */
using System;
using ProtoBuf;
using role;

namespace bossHell
{
	[Serializable]
	[ProtoContract(Name="openTreasureBoxRet")]
	public class openTreasureBoxRet : IExtensible
	{
		private uint _returnCode;

		private uint _subStageReceive;

		private Awards _awards;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
		public uint returnCode
		{
			get
			{
				return this._returnCode;
			}
			set
			{
				this._returnCode = value;
			}
		}

		/// <summary>
		/// subStageReceive is field 2 here but field 1 in openTreasureBox, because returnCode takes
		/// number 1.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="subStageReceive", DataFormat=DataFormat.TwosComplement)]
		public uint subStageReceive
		{
			get
			{
				return this._subStageReceive;
			}
			set
			{
				this._subStageReceive = value;
			}
		}

		/// <summary>
		/// awards starts null and has no declared default, so code reading a received message
		/// should check it before use.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="awards", DataFormat=DataFormat.Default)]
		public Awards awards
		{
			get
			{
				return this._awards;
			}
			set
			{
				this._awards = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
