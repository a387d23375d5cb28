/*
 * Describes a single robot challenger for the crystal escort mode as a flat message: id, name,
 * pro, sex and level are required and always written, while advancePro and portrait are optional
 * and fall back to zero and empty when absent. protobuf-net reads it in one pass with no nested
 * types, and the extension slot keeps any unknown fields.
 */
using System;
using ProtoBuf;

namespace crystalEscort
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sendChallengeRobotInfos")]
    public class sendChallengeRobotInfos : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _id;

        /// <summary>
        /// No initializer, so name is null on a new instance until it is set or read from the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _name;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pro
        {
            get { return _pro; }
            set { _pro = value; }
        }
        private uint _pro;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private uint _sex;

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _level;

        /// <summary>
        /// Optional: zero equals the declared default and is skipped on write, so an absent
        /// advancePro and an explicit zero cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint advancePro
        {
            get { return _advancePro; }
            set { _advancePro = value; }
        }
        private uint _advancePro;

        /// <summary>
        /// Starts as empty rather than null, matching its declared default, so a missing portrait
        /// needs no null check.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"portrait", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string portrait
        {
            get { return _portrait; }
            set { _portrait = value; }
        }
        private string _portrait = "";

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
