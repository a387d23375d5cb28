/*
 * Changed attribute values of a map object: key[i] is the value id, value[i] its new value.
 */
namespace map
{
    /// <summary>
    /// The two lists are paired only by position. Each is deserialized on its own, so nothing here
    /// enforces equal lengths.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Attrib")]
    public class Attrib : global::ProtoBuf.IExtensible
    {
        public Attrib() {}

        /// <summary>
        /// Each id is a varint with its own tag, since IsPacked is not set. Reading into a reused
        /// Attrib appends ids.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _key = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> key
        {
            get { return _key; }
        }
        /// <summary>
        /// Each value is an 8-byte double with its own tag. For example, key = [3, 7] and value =
        /// [1.5, 20] set id 3 to 1.5 and id 7 to 20.
        /// </summary>
        private readonly global::System.Collections.Generic.List<double> _value = new global::System.Collections.Generic.List<double>();
        [global::ProtoBuf.ProtoMember(2, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<double> value
        {
            get { return _value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
