/*
 * Tells the client to show a special award for an event: an event type, optionally a serialized
 * Awards payload and a texture id. Only eventType is always on the wire; the other two fall back
 * to their defaults when absent.
 */
using System;
using ProtoBuf;
using role;

namespace daAbyssRuins
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"eventAwardSpecialShow")]
    public class eventAwardSpecialShow : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint eventType
        {
            get { return _eventType; }
            set { _eventType = value; }
        }
        private uint _eventType;

        /// <summary>
        /// Defaults to null, so a message without this field leaves it null and readers must check
        /// it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"serializationAwards", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public Awards serializationAwards
        {
            get { return _serializationAwards; }
            set { _serializationAwards = value; }
        }
        private Awards _serializationAwards;

        /// <summary>
        /// Zero is omitted when written and is also what an absent field reads back as.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"textureID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint textureID
        {
            get { return _textureID; }
            set { _textureID = value; }
        }
        private uint _textureID;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
