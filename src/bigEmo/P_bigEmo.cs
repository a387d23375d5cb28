/*
 * Two big-emote messages from the server. One is a goal notification carrying an emote id and a
 * count. The other is the unlock reply, which pairs returnCode with the emote id. Both use only
 * required varint fields, so every value, including zero, is always written, and both keep an
 * extension slot for fields they do not declare.
 */
using System;
using ProtoBuf;

// ReSharper disable once CheckNamespace
namespace bigEmo
{
	//任务完成通知(FD_goalsFinishNtf)
	[Serializable, ProtoContract(Name = "goalsFinishNtf")]
	public class goalsFinishNtf : IExtensible
	{
		private uint _bigEmoID;
		[ProtoMember(1, IsRequired = true, Name = "bigEmoID", DataFormat = DataFormat.TwosComplement)]
		public uint bigEmoID
		{
			get { return _bigEmoID; }
			set { _bigEmoID = value; }
		}
		private uint _count;
		[ProtoMember(2, IsRequired = true, Name = "count", DataFormat = DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//解锁大表情返回(FD_unlockRet)
	[Serializable, ProtoContract(Name = "unlockRet")]
	public class unlockRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// Echoing bigEmoID lets a handler tell which emote the returnCode refers to.
		/// </summary>
		private uint _bigEmoID;
		[ProtoMember(2, IsRequired = true, Name = "bigEmoID", DataFormat = DataFormat.TwosComplement)]
		public uint bigEmoID
		{
			get { return _bigEmoID; }
			set { _bigEmoID = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
