/*
 * Defines a protobuf message with two optional flags, isAll and isAdd, and a repeated list of
 * FactionHelpData sub-messages.
 */
using ProtoBuf;
using role;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace faction
{
	[Serializable]
	[ProtoContract(Name = "syncAssistInfo")]
	public class syncAssistInfo : IExtensible
	{
		/// <summary>
		/// Optional with default false, like isAdd: a false flag is not written, so an absent flag
		/// and a false flag read back the same.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "isAll", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool isAll
		{
			get
			{
				return this._isAll;
			}
			set
			{
				this._isAll = value;
			}
		}

		[ProtoMember(2, IsRequired = false, Name = "isAdd", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool isAdd
		{
			get
			{
				return this._isAdd;
			}
			set
			{
				this._isAdd = value;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "helpDataList")]
		public List<FactionHelpData> helpDataList
		{
			get
			{
				return this._helpDataList;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Created once and never replaced; deserialization adds each incoming sub-message to this
		/// list.
		/// </summary>
		private readonly List<FactionHelpData> _helpDataList = new List<FactionHelpData>();

		private bool _isAll;

		private bool _isAdd;

		private IExtension extensionObject;
	}
}
