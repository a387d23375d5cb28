/*
 * Defines a single carnival task-definition message with numeric settings, a repeated params list,
 * three text fields and a repeated awards list of SimpleItem values. Only isShowGoFinishLab is
 * required. Every other scalar and string is optional and is dropped from the encoding when it
 * equals its default.
 */
namespace carnival
{
    using ProtoBuf;
    using role;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Uses the lowercase contract name taskData, which is distinct from celebrationOsp's
    /// Config.TaskData and has a different tag layout.
    /// </summary>
    [Serializable, ProtoContract(Name="taskData")]
    public class taskData : IExtensible
    {
        private uint _id;
        private uint _weight;
        private uint _goalType;
        private uint _taskType;
        private uint _isShowGoFinishLab;
        private readonly List<uint> _params = new List<uint>();
        /// <summary>
        /// Strings start as "" to match DefaultValue(""), so empty text is omitted on write and
        /// decodes back as "" rather than null.
        /// </summary>
        private string _taskName = "";
        private string _describe = "";
        private string _content = "";
        private readonly List<SimpleItem> _awards = new List<SimpleItem>();
        private IExtension extensionObject;

        /// <summary>
        /// Tag 6 and unpacked, so every element is written as its own key 0x30 followed by a
        /// varint.
        /// </summary>
        [ProtoMember(6, Name="params", DataFormat=DataFormat.TwosComplement)]
        public List<uint> @params
        {
            get { return this._params; }
        }

        /// <summary>
        /// This is the highest tag, 10. Its key byte is 0x52 (10 &lt;&lt; 3 | 2, length-delimited),
        /// still a single byte because tags up to 15 fit in one.
        /// </summary>
        [ProtoMember(10, Name="awards", DataFormat=DataFormat.Default)]
        public List<SimpleItem> awards
        {
            get { return this._awards; }
        }

        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0u)]
        public uint id
        {
            get { return  this._id; }
            set { this._id = value; }
        }

        [ProtoMember(2, IsRequired=false, Name="weight", DataFormat=DataFormat.TwosComplement), DefaultValue(0u)]
        public uint weight
        {
            get { return  this._weight; }
            set { this._weight = value; }
        }

        [ProtoMember(3, IsRequired=false, Name="goalType", DataFormat=DataFormat.TwosComplement), DefaultValue(0u)]
        public uint goalType
        {
            get { return  this._goalType; }
            set { this._goalType = value; }
        }

        [ProtoMember(4, IsRequired=false, Name="taskType", DataFormat=DataFormat.TwosComplement), DefaultValue(0u)]
        public uint taskType
        {
            get { return  this._taskType; }
            set { this._taskType = value; }
        }

        /// <summary>
        /// The one required field, so even 0 is written as 0x28 0x00. A default-filled taskData
        /// therefore encodes to exactly these two bytes.
        /// </summary>
        [ProtoMember(5, IsRequired=true, Name="isShowGoFinishLab", DataFormat=DataFormat.TwosComplement)]
        public uint isShowGoFinishLab
        {
            get { return  this._isShowGoFinishLab; }
            set { this._isShowGoFinishLab = value; }
        }

        [ProtoMember(7, IsRequired=false, Name="taskName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string taskName
        {
            get { return  this._taskName; }
            set { this._taskName = value; }
        }

        [ProtoMember(8, IsRequired=false, Name="describe", DataFormat=DataFormat.Default), DefaultValue("")]
        public string describe
        {
            get { return  this._describe; }
            set { this._describe = value; }
        }

        [ProtoMember(9, IsRequired=false, Name="content", DataFormat=DataFormat.Default), DefaultValue("")]
        public string content
        {
            get { return  this._content; }
            set { this._content = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
