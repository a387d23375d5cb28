/*
 * Defines protobuf-net message contracts for the bonus attribute flow. Three server replies carry
 * a status code, and one of them also reports the chosen slot, id and level. One client request
 * sends an ordered list of preferences for automatic picks. Each class only holds data:
 * protobuf-net reads and writes it through the field numbers on its attributes, and no class calls
 * another. Every class keeps an extension object, so fields it does not declare survive a read and
 * a later write.
 */
namespace fateMirrorNew
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;

    /// <summary>
    /// Reply to an attribute choice. All four fields are required, so protobuf-net writes each one
    /// even when it is zero. A zero slot or id therefore still reaches the wire instead of being
    /// dropped.
    /// </summary>
    [Serializable, ProtoContract(Name = @"chooseAddAttrRet")]
    public class chooseAddAttrRet : IExtensible {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _slot;
        [ProtoMember(2, IsRequired = true, Name = @"slot", DataFormat = DataFormat.TwosComplement)]
        public uint slot {
            get { return _slot; }
            set { _slot = value; }
        }
        private uint _id;
        [ProtoMember(3, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }
        private uint _level;
        [ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Holds tags read from the wire that this class does not declare. Extensible creates it on
        /// first need only when createIfMissing is true, so a message with no unknown tags carries
        /// no extra object.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply that carries only a required status code, written as tag 1 even when the code is zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"requireSweepRet")]
    public class requireSweepRet : IExtensible
    {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"giveUpChooseRet")]
    public class giveUpChooseRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request for automatic choice. The preference list is get-only and created with the object,
    /// so it is never null. protobuf-net fills it by adding elements during a read, and an empty
    /// list writes no bytes for tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"autoChooseAddAttr")]
    public class autoChooseAddAttr : IExtensible
    {
        private readonly List<PreferenceData> _fateMirrorNewPreference = new List<PreferenceData>();
        [ProtoMember(1, Name = @"fateMirrorNewPreference", DataFormat = DataFormat.Default)]
        public List<PreferenceData> fateMirrorNewPreference => _fateMirrorNewPreference;

        [Serializable, ProtoContract(Name = @"PreferenceData")]
        public class PreferenceData : IExtensible
        {
            private uint _priority;
            private uint _attrID;

            [ProtoMember(1, IsRequired = true, Name = @"priority", DataFormat = DataFormat.TwosComplement)]
            public uint priority
            {
                get { return _priority; }
                set { _priority = value; }
            }

            /// <summary>
            /// Required, so every preference element carries tag 2 even when the attribute id is
            /// zero.
            /// </summary>
            [ProtoMember(2, IsRequired = true, Name = @"attrID", DataFormat = DataFormat.TwosComplement)]
            public uint attrID
            {
                get { return _attrID; }
                set { _attrID = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
