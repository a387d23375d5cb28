/*
 * Mail and feedback message contracts. Requests carry a mail index (read, take one attachment,
 * delete), and replies echo the index with a returnCode and, for attachments, the granted awards.
 * MailRecv pushes a whole mail object. MailGetAllAttachment has no fields, so its encoded form is
 * empty and only its type tells the receiver what is wanted. SuggestReport ships free-form bytes
 * with a numeric type. All classes are protobuf-net property bags whose only shared state is each
 * one's private extension slot for unknown fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace mail
{
	[global::System.Serializable, ProtoContract(Name=@"MailRecv")]
	public partial class MailRecv : global::ProtoBuf.IExtensible
	{
		public MailRecv() {}
		
		private role.Mail _mail;
		/// <summary>
		/// DataFormat.Default on a class-typed member writes it as a length-prefixed nested message
		/// under field 1, and it is marked required so it is always emitted.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public role.Mail mail
		{
			get { return _mail; }
			set { _mail = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[global::System.Serializable, ProtoContract(Name=@"MailRead")]
	public partial class MailRead : global::ProtoBuf.IExtensible
	{
		public MailRead() {}
		
		private uint _index;
		/// <summary>
		/// The index is the only key tying a read request to its MailReadRet reply, which repeats
		/// it in field 2.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[global::System.Serializable, ProtoContract(Name=@"MailReadRet")]
	public partial class MailReadRet : global::ProtoBuf.IExtensible
	{
		public MailReadRet() {}
		
		private uint _returnCode;
		/// <summary>
		/// Because it is required, a returnCode of 0 is still written (bytes 0x08 0x00), so the
		/// field is always present in a reply.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _index;
		[ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[global::System.Serializable, ProtoContract(Name=@"MailGetAttachment")]
	public partial class MailGetAttachment : global::ProtoBuf.IExtensible
	{
		public MailGetAttachment() {}
		
		private uint _index;
		[ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name=@"MailGetAttachmentRet")]
	public partial class MailGetAttachmentRet : global::ProtoBuf.IExtensible
	{
		public MailGetAttachmentRet() {}
		
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _index;
		[ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private role.Awards _attachment;
		/// <summary>
		/// The granted awards travel as a nested message in field 3, after the returnCode and
		/// index.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"attachment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public role.Awards attachment
		{
			get { return _attachment; }
			set { _attachment = value; }
		}
		/// <summary>
		/// The list is created once and exposed without a setter; protobuf-net appends decoded
		/// elements into it, and callers fill it with Add rather than by assigning.
		/// </summary>
		private readonly List<uint> _indexList = new List<uint>();
		/// <summary>
		/// Not packed, so each element carries its own tag: indices 1, 2 and 3 encode as 0x20 0x01
		/// 0x20 0x02 0x20 0x03, six bytes. An empty list writes nothing.
		/// </summary>
		[ProtoMember(4, Name=@"indexList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> indexList
		{
			get { return _indexList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[global::System.Serializable, ProtoContract(Name=@"MailGetAllAttachment")]
	public partial class MailGetAllAttachment : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A field-less request: serializing it yields zero bytes.
		/// </summary>
		public MailGetAllAttachment() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name=@"MailGetAllAttachmentRet")]
	public partial class MailGetAllAttachmentRet : global::ProtoBuf.IExtensible
	{
		public MailGetAllAttachmentRet() {}
		
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private role.Awards _attachment;
		[ProtoMember(2, IsRequired = true, Name=@"attachment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public role.Awards attachment
		{
			get { return _attachment; }
			set { _attachment = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name=@"MailDel")]
	public partial class MailDel : global::ProtoBuf.IExtensible
	{
		public MailDel() {}
		
		private uint _opType;
		/// <summary>
		/// Required, so opType is always sent, while the index and delList that follow may be
		/// absent depending on what the sender fills.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint opType
		{
			get { return _opType; }
			set { _opType = value; }
		}
		private uint _index = default(uint);
		/// <summary>
		/// Optional with default 0, so index 0 is dropped from the wire and an absent index reads
		/// back as 0.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private readonly List<uint> _delList = new List<uint>();
		/// <summary>
		/// Repeated and unpacked under field 3, each entry written as tag 0x18 plus its varint.
		/// </summary>
		[ProtoMember(3, Name=@"delList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> delList
		{
			get { return _delList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name=@"SuggestReport")]
	public partial class SuggestReport : global::ProtoBuf.IExtensible
	{
		public SuggestReport() {}
		
		private uint _suggestType;
		[ProtoMember(1, IsRequired = true, Name=@"suggestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint suggestType
		{
			get { return _suggestType; }
			set { _suggestType = value; }
		}
		private byte[] _content;
		/// <summary>
		/// The report body is raw bytes; this contract applies no text encoding, so sender and
		/// receiver must agree on one. It is written length-prefixed under field 2.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] content
		{
			get { return _content; }
			set { _content = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
