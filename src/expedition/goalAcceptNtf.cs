/*
 * Defines a protobuf notification holding a repeated list of expeditionGoal sub-messages under tag
 * 1; the list is created empty, has no setter and is filled in place on read.
 */
using ProtoBuf;
using role;
using System;
using System.Collections.Generic;

namespace expedition
{
	[Serializable]
	[ProtoContract(Name = "goalAcceptNtf")]
	public class goalAcceptNtf : IExtensible
	{
		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "newGoals")]
		public List<expeditionGoal> newGoals
		{
			get
			{
				return this._newGoals;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private readonly List<expeditionGoal> _newGoals = new List<expeditionGoal>();

		private IExtension extensionObject;
	}
}
