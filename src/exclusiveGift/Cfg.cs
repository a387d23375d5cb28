/*
 * Describes the layout of a protobuf configuration message made of four independent repeated
 * sub-message lists: order, phoneAward, bindingAccount and clickLink, under tags 1 to 4. Each list
 * is created empty at construction, has no setter and is filled in place when the message is read,
 * so callers never see a null list.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace exclusiveGift
{
	[Serializable]
	[ProtoContract(Name = "Cfg")]
	public class Cfg : IExtensible
	{
		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "order")]
		public List<orderData> order
		{
			get
			{
				return this._order;
			}
		}

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "phoneAward")]
		public List<phoneData> phoneAward
		{
			get
			{
				return this._phoneAward;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "bindingAccount")]
		public List<bindAccountData> bindingAccount
		{
			get
			{
				return this._bindingAccount;
			}
		}

		[ProtoMember(4, DataFormat = DataFormat.Default, Name = "clickLink")]
		public List<clickLinkData> clickLink
		{
			get
			{
				return this._clickLink;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Readonly fields keep these list instances fixed for the object's lifetime, though their
		/// contents can still change.
		/// </summary>
		private readonly List<orderData> _order = new List<orderData>();

		private readonly List<phoneData> _phoneAward = new List<phoneData>();

		private readonly List<bindAccountData> _bindingAccount = new List<bindAccountData>();

		private readonly List<clickLinkData> _clickLink = new List<clickLinkData>();

		private IExtension extensionObject;
	}
}
