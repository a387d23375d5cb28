/*
 * Defines the protobuf-net messages for skill features. They cover a reply to changing the current
 * skill plan, a sync of skill ids and levels, a request and reply that change auto-cast settings
 * for an id, a cooldown update for one skill, and a request and reply that recycle skill books by
 * item id. Each class only holds data, and protobuf-net reads and writes it by the ProtoMember tag
 * numbers, not by property names or source order. Replies put returnCode at tag 1. Every class
 * also keeps fields it does not declare in an extension object, so they survive a read followed by
 * a rewrite.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace skill
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillChangeCurPlanRet")]
    public class SkillChangeCurPlanRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required field, so protobuf-net always writes it, even when it is 0. TwosComplement
        /// makes it a varint on the wire.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Optional with a DefaultValue of 0. A curPlan of 0 is left off the wire, and a message
        /// without tag 2 decodes to 0, so a receiver cannot tell an absent plan from plan 0.
        /// </summary>
        private uint _curPlan = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"curPlan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint curPlan
        {
            get { return _curPlan; }
            set { _curPlan = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare. GetExtensionObject creates it
        /// lazily, only when createIfMissing is true, so a message with no unknown fields keeps it
        /// null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillSyncUpgradeInfo")]
    public class SkillSyncUpgradeInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Repeated uint with no packing set, so each entry goes out as its own tagged varint. The
        /// list is created here and the property has no setter, so deserialization appends into it
        /// rather than replacing it, and an empty list writes nothing for tag 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> ids
        {
            get { return _ids; }
        }
        /// <summary>
        /// Kept as a list separate from ids. The class does nothing to keep the two lists the same
        /// length or in matching order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _levels = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name = @"levels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> levels
        {
            get { return _levels; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillChangeAutoSettings")]
    public class SkillChangeAutoSettings : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declared before id but tagged 2. Because protobuf-net identifies fields by tag, this
        /// source order has no effect on the wire format.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::role.SkillAutoSettingInfo> _autoSettings = new global::System.Collections.Generic.List<global::role.SkillAutoSettingInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"autoSettings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::role.SkillAutoSettingInfo> autoSettings
        {
            get { return _autoSettings; }
        }
  
        /// <summary>
        /// Required tag 1, so it is always written, even when 0.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillChangeAutoSettingsRet")]
    public class SkillChangeAutoSettingsRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// The request's id is required, but this one is optional with default 0, so a reply whose
        /// id is 0 omits the field entirely.
        /// </summary>
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Tagged 3 here but 2 in SkillChangeAutoSettings. The request and reply are therefore not
        /// wire-interchangeable, even though both carry lists of role.SkillAutoSettingInfo.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::role.SkillAutoSettingInfo> _autoSettings = new global::System.Collections.Generic.List<global::role.SkillAutoSettingInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"autoSettings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::role.SkillAutoSettingInfo> autoSettings
        {
            get { return _autoSettings; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillUpdateCD")]
    public class SkillUpdateCD : global::ProtoBuf.IExtensible
    {
        private uint _skillID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"skillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint skillID
        {
            get { return _skillID; }
            set { _skillID = value; }
        }

        /// <summary>
        /// FixedSize writes the float as four raw bytes (fixed32) rather than a varint. Because it
        /// is required, a time of 0 is still sent.
        /// </summary>
        private float _time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float time
        {
            get { return _time; }
            set { _time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillBookRecycle")]
    public class SkillBookRecycle : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each item id becomes its own tagged varint entry. Duplicates are kept as given, since
        /// List does no de-duplication.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _itemIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> itemIDs
        {
            get { return _itemIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillBookRecycleRet")]
    public class SkillBookRecycleRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This is the reply's only declared field, so it returns the code and no list of items.
        /// </summary>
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
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
