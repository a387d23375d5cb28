/*
 * Holds a player's cumulative spending progress as a single protobuf-net message: a repeated
 * getAwardList of uint ids at tag 1 and a required totalConsume at tag 2. It matches roleData in
 * the recharge namespace field for field, but it is a separate type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace daTotalConsume
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleData")]
    public class roleData : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The list is read-only, so a read appends ids to whatever it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _getAwardList = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"getAwardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> getAwardList
        {
            get { return _getAwardList; }
        }

        private uint _totalConsume;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint totalConsume
        {
            get { return _totalConsume; }
            set { _totalConsume = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
