/*
 * Holds guild star raid progress: paired role ID and damage lists, the optional last-round MVP and
 * lucky star, and four optional counters for finish time, boss, magic points and the boss-call
 * cooldown. It resembles FactionSingleRaidInfo but has no state field, so every field number is
 * one lower and neither message can be read as the other. Its nested lastRoundRole is a separate
 * type from the one in FactionSingleRaidInfo, so values must be copied field by field between
 * them.
 */
using System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

namespace role
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "FactionStarRaidInfo")]
    public class FactionStarRaidInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 here. The list is filled by adding to the fixed instance, so a merge into a
        /// reused object appends to the earlier IDs.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _roleID = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = "roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> roleID
        {
            get { return _roleID; }
        }

        /// <summary>
        /// Indexed in step with roleID only by convention, and the counts are not checked. For
        /// example, three IDs with two damage values leave the last ID without a value.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _damage = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> damage
        {
            get { return _damage; }
        }

        /// <summary>
        /// Null when not sent; DefaultValue(null) marks absence, so readers must test for null.
        /// </summary>
        private global::role.FactionStarRaidInfo.lastRoundRole _lastRoundMvp = null;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "lastRoundMvp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::role.FactionStarRaidInfo.lastRoundRole lastRoundMvp
        {
            get { return _lastRoundMvp; }
            set { _lastRoundMvp = value; }
        }

        private global::role.FactionStarRaidInfo.lastRoundRole _lastRoundLuckStar = null;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "lastRoundLuckStar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::role.FactionStarRaidInfo.lastRoundRole lastRoundLuckStar
        {
            get { return _lastRoundLuckStar; }
            set { _lastRoundLuckStar = value; }
        }

        /// <summary>
        /// Optional with a default of 0, so protobuf-net skips writing 0 and leaves 0 when the
        /// field is absent. A sent 0 and a missing value therefore look the same. The same holds
        /// for bossID, magicPoint and callBossCD below.
        /// </summary>
        private uint _finishTime = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }

        private uint _bossID = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "bossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bossID
        {
            get { return _bossID; }
            set { _bossID = value; }
        }

        private uint _magicPoint = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "magicPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint magicPoint
        {
            get { return _magicPoint; }
            set { _magicPoint = value; }
        }

        /// <summary>
        /// As with the other optional counters, a cooldown of 0 never appears on the wire, and a
        /// reader sees 0 in either case.
        /// </summary>
        private uint _callBossCD = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "callBossCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint callBossCD
        {
            get { return _callBossCD; }
            set { _callBossCD = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Has the same four required fields and numbers as FactionSingleRaidInfo.lastRoundRole, so
        /// both classes read the same bytes, yet C# treats them as unrelated.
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

            /// <summary>
            /// Stores unknown fields read from the wire so that they survive a round trip. The
            /// store is created lazily, only when createIfMissing is true.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
