/*
 * Lists the hero trials a character has finished as a protobuf-net message, where each
 * FinishedNpcInfo records an NPC type id together with a map type id.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace role
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroTrial")]
    public partial class HeroTrial : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Entries keep their list order on the wire; nothing here rejects duplicate entries or the
        /// same npcTypeID paired with two different maps.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FinishedNpcInfo> _heroTrialFinishedNpc = new global::System.Collections.Generic.List<FinishedNpcInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"heroTrialFinishedNpc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FinishedNpcInfo> heroTrialFinishedNpc
        {
            get { return _heroTrialFinishedNpc; }
        }

        /// <summary>
        /// Holds fields read under undeclared tags so they survive re-serialization; the store is
        /// created only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishedNpcInfo")]
        public partial class FinishedNpcInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Both ids are required and always written, so an entry of (0, 0) is kept as a real
            /// record and is not dropped from the output.
            /// </summary>
            private uint _npcTypeID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"npcTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint npcTypeID
            {
                get { return _npcTypeID; }
                set { _npcTypeID = value; }
            }
            private uint _mapTypeID;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mapTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint mapTypeID
            {
                get { return _mapTypeID; }
                set { _mapTypeID = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
