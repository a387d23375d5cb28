/*
 * Carries the guild gift-envelope triggers as a protobuf-net message: one list of
 * TriggerFactionHongBao records, each holding an id and a start time.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace role
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FactionHongBao")]
    public partial class FactionHongBao : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Records are written in list order as length-prefixed sub-messages under tag 1; nothing
        /// prevents two records from having the same id.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TriggerFactionHongBao> _triggerHongBaoList = new global::System.Collections.Generic.List<TriggerFactionHongBao>();
        [global::ProtoBuf.ProtoMember(1, Name=@"triggerHongBaoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TriggerFactionHongBao> triggerHongBaoList
        {
            get { return _triggerHongBaoList; }
        }


        /// <summary>
        /// Keeps fields read under tags this class does not declare, so they are written back when
        /// the message is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TriggerFactionHongBao")]
        public partial class TriggerFactionHongBao : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Both fields are IsRequired, so every record holds at least 4 bytes of content: a
            /// one-byte key plus at least one value byte for each field.
            /// </summary>
            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            /// <summary>
            /// startTime is an unsigned 32-bit varint, ranging from 0 to 4294967295 and taking 1 to
            /// 5 bytes.
            /// </summary>
            private uint _startTime;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint startTime
            {
                get { return _startTime; }
                set { _startTime = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
