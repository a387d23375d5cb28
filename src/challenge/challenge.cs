/*
 * Defines the request and reply contracts for inviting a role by ID and answering that invitation.
 * Invite sends targetRoleID, and InviteRet returns a result code with optional challenger name and
 * ID. Reply sends a challengeRoleID with a bool chose flag, and ReplyRet returns only a result
 * code. Required fields are always written, while optional ones are left out of the encoding when
 * they equal their declared defaults.
 */
namespace challenge
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="Invite")]
    public class Invite : IExtensible
    {
        private uint _targetRoleID;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="targetRoleID", DataFormat=DataFormat.TwosComplement)]
        public uint targetRoleID
        {
            get { return  this._targetRoleID; }
            set { this._targetRoleID = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Only returnCode is required. challengeRoleName and challengeRoleID may be absent, in which
    /// case the reader keeps their initial values of "" and 0.
    /// </summary>
    [Serializable, ProtoContract(Name="InviteRet")]
    public class InviteRet : IExtensible
    {
        private uint _returnCode;
        /// <summary>
        /// Initialised to "" to match DefaultValue(""), so an empty name is omitted when writing
        /// and still reads back as "" rather than null.
        /// </summary>
        private string _challengeRoleName = "";
        private uint _challengeRoleID;
        private IExtension extensionObject;

        /// <summary>
        /// DefaultValue(0u) lets protobuf-net skip the field when it is 0, so a reader cannot tell
        /// an explicit 0 from an absent ID.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="challengeRoleID", DataFormat=DataFormat.TwosComplement), DefaultValue(0u)]
        public uint challengeRoleID
        {
            get { return  this._challengeRoleID; }
            set { this._challengeRoleID = value; }
        }

        [ProtoMember(2, IsRequired=false, Name="challengeRoleName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string challengeRoleName
        {
            get { return  this._challengeRoleName; }
            set { this._challengeRoleName = value; }
        }

        [ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return  this._returnCode; }
            set { this._returnCode = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="Reply")]
    public class Reply : IExtensible
    {
        private uint _challengeRoleID;
        private bool _chose;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="challengeRoleID", DataFormat=DataFormat.TwosComplement)]
        public uint challengeRoleID
        {
            get { return  this._challengeRoleID; }
            set { this._challengeRoleID = value; }
        }

        /// <summary>
        /// The bool is encoded as varint 0 or 1, and because it is required a false value is still
        /// written under tag 2 as 0x10 0x00.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="chose", DataFormat=DataFormat.Default)]
        public bool chose
        {
            get { return  this._chose; }
            set { this._chose = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="ReplyRet")]
    public class ReplyRet : IExtensible
    {
        private uint _returnCode;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return  this._returnCode; }
            set { this._returnCode = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
