/*
 * Syncs bossHome target state as two repeated fields: a list of progressData entries and a plain
 * list of unsigned target values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace bossHome
{
	[Serializable]
	[ProtoContract(Name="synBossHomeTargetData")]
	public class synBossHomeTargetData : IExtensible
	{
		private IExtension extensionObject;

		/// <summary>
		/// Both lists are readonly and have getters only, so merging a message onto an existing
		/// instance appends to them instead of replacing them; an instance that is reused must be
		/// cleared first.
		/// </summary>
		private readonly List<progressData> _progress = new List<progressData>();

		private readonly List<uint> _targetList = new List<uint>();

		[ProtoMember(1, Name="progress", DataFormat=DataFormat.Default)]
		public List<progressData> progress
		{
			get
			{
				return this._progress;
			}
		}

		[ProtoMember(2, Name="targetList", DataFormat=DataFormat.TwosComplement)]
		public List<uint> targetList
		{
			get
			{
				return this._targetList;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
