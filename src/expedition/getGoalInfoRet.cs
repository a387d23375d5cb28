/*
 * Defines the protobuf reply to a goal info query: a required return code and a repeated list of
 * expeditionGoal sub-messages.
 */
using ProtoBuf;
using role;
using System;
using System.Collections.Generic;

namespace expedition
{
	[Serializable]
	[ProtoContract(Name = "getGoalInfoRet")]
	public class getGoalInfoRet : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = DataFormat.TwosComplement)]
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
		/// Get-only and created up front, so the list is never null; an empty list writes no tag-2
		/// entries.
		/// </summary>
		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "goals")]
		public List<expeditionGoal> goals
		{
			get
			{
				return this._goals;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private uint _returnCode;

		private readonly List<expeditionGoal> _goals = new List<expeditionGoal>();

		private IExtension extensionObject;
	}
}
