/*
 * Carries the squad and stage messages. The client confirms a squad for a group type with one
 * entry per position, and the server answers with per-position data. Stage requests and updates
 * identify a spot by the same trio of group type, stage and index, and the award replies carry
 * that trio again. All classes are passive holders that protobuf-net fills and writes by field
 * number; they share no state and impose no call order. Required fields are always written, while
 * optional ones with a default are left off the wire when they equal it, so a reader cannot tell a
 * sent zero from an absent one.
 */
namespace fateMirror
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;

    /// <summary>
    /// Squad confirmation request. groupType is tag 1 and the list is tag 2 even though the nested
    /// class sits between their declarations. protobuf-net orders output by field number, so moving
    /// declarations does not change the encoding.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConfirmSquad")]
    public class ConfirmSquad : IExtensible
    {
        /// <summary>
        /// Created once and exposed without a setter, so the list is never null. Merging a second
        /// payload into the same instance appends to this list rather than replacing it.
        /// </summary>
        private readonly List<ArrayInfo> _arrayInfos = new List<ArrayInfo>();
        private uint _groupType;

        /// <summary>
        /// Entry for one position. index is required, so it is written even for position zero.
        /// Nothing here stops two entries from sharing the same index.
        /// </summary>
        [Serializable, ProtoContract(Name = @"ArrayInfo")]
        public class ArrayInfo : IExtensible
        {
            private bool _isLoan = default(bool);

            private uint _index;
            private uint _masterID;
            private uint _realID;
            private uint _petArrayType;

            [ProtoMember(1, IsRequired = false, Name = @"isLoan", DataFormat = DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isLoan
            {
                get { return _isLoan; }
                set { _isLoan = value; }
            }

            [ProtoMember(2, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }


            [ProtoMember(3, IsRequired = false, Name = @"masterID", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint masterID
            {
                get { return _masterID; }
                set { _masterID = value; }
            }


            [ProtoMember(4, IsRequired = false, Name = @"realID", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint realID
            {
                get { return _realID; }
                set { _realID = value; }
            }


            [ProtoMember(5, IsRequired = false, Name = @"petArrayType", DataFormat = DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint petArrayType
            {
                get { return _petArrayType; }
                set { _petArrayType = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


        /// <summary>
        /// Required, so group type 0 is still written, as the two bytes 0x08 0x00 (key for tag 1,
        /// then the value).
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"groupType", DataFormat = DataFormat.TwosComplement)]
        public uint groupType
        {
            get { return _groupType; }
            set { _groupType = value; }
        }

        /// <summary>
        /// Repeated message field. Each entry is written as its own length-prefixed record under
        /// tag 2, in list order, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(2, Name = @"arrayInfos", DataFormat = DataFormat.Default)]
        public List<ArrayInfo> arrayInfos => _arrayInfos;

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// Server reply to a squad confirmation, carrying a status code, the group type and
    /// per-position data. returnCode and groupType are required; the list is optional and may come
    /// back empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ConfirmSquadRet")]
    public class ConfirmSquadRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        private uint _groupType;
        private readonly global::System.Collections.Generic.List<SendArrayInfo> _sendArrayInfos = new global::System.Collections.Generic.List<SendArrayInfo>();
        /// <summary>
        /// Per-position reply entry. index is tag 1 here but tag 2 in the request entry, so the two
        /// entry types cannot stand in for each other on the wire.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SendArrayInfo")]
        public class SendArrayInfo : global::ProtoBuf.IExtensible
        {
            private uint _index;
            private bool _isLoan = default(bool);

            private readonly global::System.Collections.Generic.List<role.Item> _petEquipData = new global::System.Collections.Generic.List<role.Item>();
            private role.Item _petData = null;
            private uint _masterID = default(uint);

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isLoan", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isLoan
            {
                get { return _isLoan; }
                set { _isLoan = value; }
            }

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"petData", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public role.Item petData
            {
                get { return _petData; }
                set { _petData = value; }
            }
            [global::ProtoBuf.ProtoMember(4, Name = @"petEquipData", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.Item> petEquipData => _petEquipData;

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"masterID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint masterID
            {
                get { return _masterID; }
                set { _masterID = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }

        /// <summary>
        /// Required here, unlike the optional groupType in GetStageAwardsRet, so a squad reply
        /// always contains it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"groupType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint groupType
        {
            get { return _groupType; }
            set { _groupType = value; }
        }

        /// <summary>
        /// Read-only list of reply entries under tag 3. Because the getter returns the same
        /// instance, protobuf-net can add decoded entries without a setter.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"sendArrayInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SendArrayInfo> sendArrayInfos
        {
            get { return _sendArrayInfos; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// Stage entry request. The first three fields are required. grade is optional with default 0,
    /// so a grade of 0 adds no bytes and the server sees the same message as one with no grade.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RequireEnterRaid")]
    public class RequireEnterRaid : IExtensible {
        private uint _groupType;
        [ProtoMember(1, IsRequired = true, Name = @"groupType", DataFormat = DataFormat.TwosComplement)]
        public uint groupType {
            get { return _groupType; }
            set { _groupType = value; }
        }
        private uint _stage;
        [ProtoMember(2, IsRequired = true, Name = @"stage", DataFormat = DataFormat.TwosComplement)]
        public uint stage {
            get { return _stage; }
            set { _stage = value; }
        }
        private uint _index;
        [ProtoMember(3, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public uint index {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// Unsigned 64-bit value encoded as a plain varint: 127 fits in one byte, 128 needs two,
        /// and the largest value needs ten.
        /// </summary>
        private ulong _grade = default(ulong);
        [ProtoMember(4, IsRequired = false, Name = @"grade", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong grade {
            get { return _grade; }
            set { _grade = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply holding only the required status code for a stage entry request, written even when it
    /// is zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequireEnterRaidRet")]
    public class RequireEnterRaidRet : global::ProtoBuf.IExtensible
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
    /// Carries group type, stage and index under tags 1 to 3, the same layout as SynRaidInfos and
    /// GetStageAwards. The bytes of one therefore decode as either of the others, and only the
    /// class the reader picks tells them apart.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UpdateInfos")]
    public class UpdateInfos : IExtensible {
        private uint _groupType;
        [ProtoMember(1, IsRequired = true, Name = @"groupType", DataFormat = DataFormat.TwosComplement)]
        public uint groupType {
            get { return _groupType; }
            set { _groupType = value; }
        }
        private uint _stage;
        [ProtoMember(2, IsRequired = true, Name = @"stage", DataFormat = DataFormat.TwosComplement)]
        public uint stage {
            get { return _stage; }
            set { _stage = value; }
        }
        private uint _index;
        [ProtoMember(3, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public uint index {
            get { return _index; }
            set { _index = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// Daily award reply with a required status code only; it carries no award content itself.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetDayAwardsRet")]
    public class GetDayAwardsRet : global::ProtoBuf.IExtensible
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
    /// Same three required fields as UpdateInfos, all written even when zero. Group 0, stage 0,
    /// index 0 still produces six bytes: a key byte and a zero byte for each tag.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SynRaidInfos")]
    public class SynRaidInfos : IExtensible {
        private uint _groupType;
        [ProtoMember(1, IsRequired = true, Name = @"groupType", DataFormat = DataFormat.TwosComplement)]
        public uint groupType {
            get { return _groupType; }
            set { _groupType = value; }
        }
        private uint _stage;
        [ProtoMember(2, IsRequired = true, Name = @"stage", DataFormat = DataFormat.TwosComplement)]
        public uint stage {
            get { return _stage; }
            set { _stage = value; }
        }
        private uint _index;
        [ProtoMember(3, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public uint index {
            get { return _index; }
            set { _index = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds a repeated list of role.ArrayData under tag 1. The list is never null, so a reply with
    /// no entries decodes to an empty list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpdateSelfPetsDataRet")]
    public class UpdateSelfPetsDataRet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<role.ArrayData> _arrayList = new global::System.Collections.Generic.List<role.ArrayData>();
        [global::ProtoBuf.ProtoMember(1, Name = @"arrayList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.ArrayData> arrayList
        {
            get { return _arrayList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Stage award request. All three fields are required, so the server always receives an
    /// explicit stage position.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetStageAwards")]
    public class GetStageAwards : global::ProtoBuf.IExtensible
    {
        private uint _groupType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"groupType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint groupType
        {
            get { return _groupType; }
            set { _groupType = value; }
        }
        private uint _stage;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stage
        {
            get { return _stage; }
            set { _stage = value; }
        }
        private uint _index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Stage award reply. Only returnCode is required; the other three are optional with default 0.
    /// A reply carrying only a status code therefore decodes with group type, stage and index all
    /// 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetStageAwardsRet")]
    public class GetStageAwardsRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        private uint _groupType = default(uint);

        private uint _stage = default(uint);

        private uint _index = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// groupType is tag 2 here but tag 1 in the request. Field numbers are per message type, so
        /// each reader must use the matching class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"groupType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint groupType
        {
            get { return _groupType; }
            set { _groupType = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint stage
        {
            get { return _stage; }
            set { _stage = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// Award reply in which every field is optional. Its tag order differs from the other messages
    /// in this namespace: stage is 2, index is 3 and groupType is 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"getAwardRet")]
    public class getAwardRet : IExtensible {
        /// <summary>
        /// Stays null when the reply has no awards tag, so a reader must check for null before
        /// using it. When it is null, nothing is written for tag 1.
        /// </summary>
        private role.Awards _awards = null;
        [ProtoMember(1, IsRequired = false, Name = @"awards", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Awards awards {
            get { return _awards; }
            set { _awards = value; }
        }
        private uint _stage = default(uint);
        /// <summary>
        /// Optional with default 0: setting stage to 0 writes nothing, and a missing tag decodes as
        /// 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"stage", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint stage {
            get { return _stage; }
            set { _stage = value; }
        }
        private uint _index = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint index {
            get { return _index; }
            set { _index = value; }
        }
        private uint _groupType = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"groupType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint groupType {
            get { return _groupType; }
            set { _groupType = value; }
        }
        /// <summary>
        /// Keeps tags this class does not declare, such as ones from a newer schema, so they are
        /// written back unchanged if this object is serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
