/*
 * Describes guild raid progress: a required state, parallel repeated lists of role IDs and damage
 * totals, and optional snapshots of the last round's MVP and lucky star. Rankings come only from
 * the order and pairing of roleID and damage, because the type itself does no sorting or matching.
 * The nested lastRoundRole is a separate C# type from the one in FactionStarRaidInfo, even though
 * the two have the same wire layout, so values must be copied field by field between them.
 */
using System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

namespace role
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "FactionSingleRaidInfo")]
    public class FactionSingleRaidInfo : global::ProtoBuf.IExtensible
    {
        private uint _state;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state { get { return _state; } set { _state = value; } }
        /// <summary>
        /// Repeated field 2 with no IsPacked, so each ID goes out with its own tag. The list is
        /// created once and has no setter, and protobuf-net fills it by adding elements. Merging
        /// into a reused instance therefore appends to the list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _roleID = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> roleID
        {
            get { return _roleID; }
        }

        /// <summary>
        /// Element i is read as the damage of roleID[i] only by convention. Nothing here checks
        /// that the two lists have equal counts, so index pairing must guard against a mismatch.
        /// Values are ulong varints of up to ten bytes each.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _damage = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = "damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> damage
        {
            get { return _damage; }
        }

        /// <summary>
        /// Optional sub-message that is null when the sender omits it, and a null value is not
        /// written, so readers must null-check it before use.
        /// </summary>
        private global::role.FactionSingleRaidInfo.lastRoundRole _lastRoundMvp = null;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "lastRoundMvp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::role.FactionSingleRaidInfo.lastRoundRole lastRoundMvp
        {
            get { return _lastRoundMvp; }
            set { _lastRoundMvp = value; }
        }

        /// <summary>
        /// Same rules as lastRoundMvp, but at field 5.
        /// </summary>
        private global::role.FactionSingleRaidInfo.lastRoundRole _lastRoundLuckStar = null;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "lastRoundLuckStar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::role.FactionSingleRaidInfo.lastRoundRole lastRoundLuckStar
        {
            get { return _lastRoundLuckStar; }
            set { _lastRoundLuckStar = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// The four required fields sex, id, pro and name describe a single player. name stays null
        /// on a new instance until it is set or read.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"lastRoundRole")]
        public class lastRoundRole : global::ProtoBuf.IExtensible
        {
            private uint _sex;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint sex
            {
                get { return _sex; }
                set { _sex = value; }
            }

            private uint _id;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }

            private uint _pro;
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint pro
            {
                get { return _pro; }
                set { _pro = value; }
            }

            private string _name;
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
