/*
 * An empty QueryWares message: it serializes to zero bytes unless extension fields kept from an
 * earlier read are written back.
 */
using System;
using ProtoBuf;

namespace factionExchange
{
	[Serializable, ProtoContract(Name = @"QueryWares")]
	public class QueryWares : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
