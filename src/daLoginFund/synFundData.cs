/*
 * Defines the login fund sync message. synFundData holds one loginFundOneData per fund, and each
 * one pairs a fundID with a list of uint day values. Unknown tags are kept in each object's
 * extension store.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace daLoginFund
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"synFundData")]
    public class synFundData : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<loginFundOneData> _loginFund = new global::System.Collections.Generic.List<loginFundOneData>();

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"loginFundOneData")]
        public class loginFundOneData : global::ProtoBuf.IExtensible
        {
            private readonly global::System.Collections.Generic.List<uint> _days = new global::System.Collections.Generic.List<uint>();

            private uint _fundID;
            private global::ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// IsRequired is true, so fundID is written on every serialization, including when it
            /// is 0. Unlike the optional fields, a zero here does not drop from the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"fundID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint fundID
            {
                get { return _fundID; }
                set { _fundID = value; }
            }

            /// <summary>
            /// Repeated and not packed, so each day value goes out as its own tag-2 varint. An
            /// empty list writes nothing.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, Name = @"days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> days
            {
                get { return _days; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Read-only list of funds filled in place by the deserializer. It starts empty, so a
        /// message with no funds gives an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"loginFund", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<loginFundOneData> loginFund
        {
            get { return _loginFund; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
