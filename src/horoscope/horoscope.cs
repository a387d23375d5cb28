#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace horoscope
{

    /// <summary>
    /// Reply carrying a required returnCode plus optional galaxy, index and itemID at fields 2 to
    /// 4; a reader sees 0 for any of them the sender left at 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InlayRet")]
    public class InlayRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initializer, so it starts at 0; because the member is marked required,
        /// protobuf-net writes it even when it is 0, for example as the two bytes 08 00.
        /// </summary>
        private uint _returnCode;
        /// <summary>
        /// The explicit default matches the DefaultValue attribute on the property; keep the two
        /// equal, because a value equal to DefaultValue is skipped on write and the reader then
        /// keeps whatever this initializer set.
        /// </summary>
        private uint _galaxy = default;
        private uint _index = default;
        private uint _itemID = default;

        /// <summary>
        /// The number 1 is the member's identity on the wire, so renaming the property is harmless
        /// but changing the number breaks every peer; TwosComplement on a uint is a plain varint,
        /// so values under 128 take one byte, 300 becomes AC 02, and uint.MaxValue takes five
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }

        /// <summary>
        /// Optional with a default of 0: protobuf-net omits the field when galaxy is 0, so a
        /// receiver cannot tell an explicit 0 from a field that was never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get => _index;
            set => _index = value;
        }

        /// <summary>
        /// Field 4 with varint wire type gives the key byte (4 &lt;&lt; 3) | 0 = 0x20, so itemID 7
        /// is written as 20 07, and nothing is written when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint itemID
        {
            get => _itemID;
            set => _itemID = value;
        }

        /// <summary>
        /// Stays null until protobuf-net meets a field number this class does not declare, or until
        /// the interface method below is called with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference; with
        /// createIfMissing false it returns the stored extension or null, with true it creates one
        /// on first use, and stored unknown fields are written back out on the next serialize.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request with both galaxy and index required, so both are always written even when 0;
    /// ProtoContractAttribute here is the same attribute as the short ProtoContract form used on
    /// InlayRet.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Extract")]
    public class Extract : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Neither field has an initializer, so a fresh request sends 0 for any value the caller
        /// forgot to set rather than leaving it out.
        /// </summary>
        private uint _galaxy;
        private uint _index;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint index
        {
            get => _index;
            set => _index = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Reply whose galaxy and index sit at fields 2 and 3 rather than 1 and 2 as in Extract,
    /// because returnCode takes field 1; code that maps one message onto the other must go by
    /// property, not by number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ExtractRet")]
    public class ExtractRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        private uint _galaxy = default;
        private uint _index = default;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }

        /// <summary>
        /// Omitted when 0, and when absent the reader keeps the initializer value 0, so a failed
        /// reply that only sets returnCode still reads back galaxy 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get => _index;
            set => _index = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request with the same two required fields as Extract; galaxy 1 and index 2 serialize as 08
    /// 01 10 02, one key byte and one value byte for each.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"UpLevel")]
    public class UpLevel : global::ProtoBuf.IExtensible
    {
        private uint _galaxy;
        private uint _index;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint index
        {
            get => _index;
            set => _index = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Reply shaped like ExtractRet plus level at field 4; all three extra fields drop off the wire
    /// when they are 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"UpLevelRet")]
    public class UpLevelRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        private uint _galaxy = default;
        private uint _index = default;
        private uint _level = default;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get => _index;
            set => _index = value;
        }

        /// <summary>
        /// Level 0 is never transmitted, so 0 here means either that level is 0 or that the sender
        /// did not fill it in.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get => _level;
            set => _level = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request with a required product at field 1 and a repeated materialIDs list at field 2 that
    /// may be empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Combine")]
    public class Combine : global::ProtoBuf.IExtensible
    {
        private uint _product;

        /// <summary>
        /// Always written because it is required, so product 0 is sent as 08 00 rather than left
        /// out.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"product", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint product
        {
            get => _product;
            set => _product = value;
        }

        /// <summary>
        /// Readonly and created with the object, so the property never returns null; protobuf-net
        /// has no setter to use and adds each decoded element to this same list, which means
        /// deserializing into an existing instance appends to what it already held.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _materialIDs = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// Not marked packed, so each element gets its own key: materialIDs [5, 7] is written as 10
        /// 05 10 07, and an empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"materialIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> materialIDs => _materialIDs;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Reply that declares only returnCode; any other field the sender adds lands in
    /// extensionObject instead of a property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CombineRet")]
    public class CombineRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request whose field order differs from the others: itemID is field 1 and galaxy is field 2,
    /// so galaxy 3 for item 9 is written as 08 09 10 03.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ChangeGalaxy")]
    public class ChangeGalaxy : global::ProtoBuf.IExtensible
    {
        private uint _itemID;
        private uint _galaxy;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemID
        {
            get => _itemID;
            set => _itemID = value;
        }

        /// <summary>
        /// Required like itemID, so a galaxy of 0 is still sent explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Reply with only the required returnCode, which is always present even when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ChangeGalaxyRet")]
    public class ChangeGalaxyRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request made of a single repeated itemIDs list at field 1; with an empty list the whole
    /// message serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Split")]
    public class Split : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<uint> _itemIDs = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// Each ID is written as key 08 followed by its varint, so [1, 300] becomes 08 01 08 AC 02,
        /// and order is kept on decode.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> itemIDs => _itemIDs;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SplitRet")]
    public class SplitRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Same shape and field number as Split; the type name is legal because C# keywords are
    /// case-sensitive and only lower-case return is reserved.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Return")]
    public class Return : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<uint> _itemIDs = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// Never null, and filled by appending in wire order when the message is decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> itemIDs => _itemIDs;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Reply holding only the required returnCode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ReturnRet")]
    public class ReturnRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request with one required galaxy at field 1, written even when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CoreInlay")]
    public class CoreInlay : global::ProtoBuf.IExtensible
    {
        private uint _galaxy;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Reply with galaxy, level, star and color at fields 2 to 5, each optional and each skipped on
    /// the wire when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CoreInlayRet")]
    public class CoreInlayRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        private uint _galaxy = default;
        private uint _level = default;
        private uint _star = default;
        private uint _color = default;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get => _level;
            set => _level = value;
        }

        /// <summary>
        /// Star is field 4 here but field 3 in CoreUpStarRet, so the two replies cannot be decoded
        /// with each other's numbering.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star
        {
            get => _star;
            set => _star = value;
        }

        /// <summary>
        /// Color is field 5 here and field 4 in CoreUpStarRet; a value of 0 is not sent and reads
        /// back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint color
        {
            get => _color;
            set => _color = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request with one required galaxy, the same layout as CoreInlay and CoreUpStar.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CoreUpLevel")]
    public class CoreUpLevel : global::ProtoBuf.IExtensible
    {
        private uint _galaxy;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Reply whose galaxy and level use the same numbers 2 and 3 as in CoreInlayRet, so these
    /// fields decode alike in both classes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CoreUpLevelRet")]
    public class CoreUpLevelRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        private uint _galaxy = default;
        private uint _level = default;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get => _level;
            set => _level = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request with one required galaxy at field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CoreUpStar")]
    public class CoreUpStar : global::ProtoBuf.IExtensible
    {
        private uint _galaxy;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Reply with galaxy, star and color at fields 2 to 4, each omitted when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CoreUpStarRet")]
    public class CoreUpStarRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        private uint _galaxy = default;
        private uint _star = default;
        private uint _color = default;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star
        {
            get => _star;
            set => _star = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint color
        {
            get => _color;
            set => _color = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request with one required index at field 1, always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Generate")]
    public class Generate : global::ProtoBuf.IExtensible
    {
        private uint _index;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint index
        {
            get => _index;
            set => _index = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Reply with a required returnCode, an optional awards message and a repeated balls list of
    /// booleans.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GenerateRet")]
    public class GenerateRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        /// <summary>
        /// Starts null and stays null when the field is absent, so readers must check it before
        /// use; a null value is not written at all.
        /// </summary>
        private global::role.Awards _awards = null;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }

        /// <summary>
        /// Default format on a class member writes a length-delimited nested message: key 0x12,
        /// then the byte length of the encoded awards, then those bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::role.Awards awards
        {
            get => _awards;
            set => _awards = value;
        }

        /// <summary>
        /// Each bool is written with its own key 0x18 and a single byte 00 or 01, so [true, false]
        /// becomes 18 01 18 00; an empty list writes nothing and reads back empty, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<bool> _balls = new global::System.Collections.Generic.List<bool>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"balls", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> balls => _balls;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request with no declared fields: an instance with no stored extension data serializes to
    /// zero bytes, and the message type alone carries the meaning.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"QuickGenerate")]
    public class QuickGenerate : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Reply with returnCode, an optional awards message and a repeated results list of nested
    /// oneResult messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"QuickGenerateRet")]
    public class QuickGenerateRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        /// <summary>
        /// Null by default and omitted when null, the same as in GenerateRet, so readers must check
        /// for null.
        /// </summary>
        private global::role.Awards _awards = null;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::role.Awards awards
        {
            get => _awards;
            set => _awards = value;
        }

        /// <summary>
        /// Each element is written as key 0x1A, a length, then the encoded oneResult, in list
        /// order; the list object is created once and only appended to on decode.
        /// </summary>
        private readonly global::System.Collections.Generic.List<QuickGenerateRet.oneResult> _results = new global::System.Collections.Generic.List<QuickGenerateRet.oneResult>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"results", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<QuickGenerateRet.oneResult> results => _results;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Nested, so code outside this class names it QuickGenerateRet.oneResult, as the results
        /// list does.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"oneResult")]
        public class oneResult : global::ProtoBuf.IExtensible
        {
            private readonly global::System.Collections.Generic.List<bool> _balls = new global::System.Collections.Generic.List<bool>();
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"balls", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<bool> balls => _balls;

        }
    }
    /// <summary>
    /// Request with one required index at field 1, the same layout as Generate.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"LightUpBall")]
    public class LightUpBall : global::ProtoBuf.IExtensible
    {
        private uint _index;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint index
        {
            get => _index;
            set => _index = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Reply with the required returnCode and a balls list that sits at field 2 here but at field 3
    /// in GenerateRet.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"LightUpBallRet")]
    public class LightUpBallRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }

        private readonly global::System.Collections.Generic.List<bool> _balls = new global::System.Collections.Generic.List<bool>();
        /// <summary>
        /// One key byte 0x10 and one value byte per element, so three balls take six bytes; decoded
        /// elements are appended in order.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"balls", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> balls => _balls;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request holding a single required flag, so false is still sent: false as 08 00, true as 08
    /// 01.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"AutoRecycle")]
    public class AutoRecycle : global::ProtoBuf.IExtensible
    {
        private bool _setAutoRecycle;

        /// <summary>
        /// Default format on a bool is a varint of 0 or 1; the required flag keeps false from being
        /// dropped as a default.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"setAutoRecycle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool setAutoRecycle
        {
            get => _setAutoRecycle;
            set => _setAutoRecycle = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Reply with only the required returnCode, written even when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"AutoRecycleRet")]
    public class AutoRecycleRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request with one required galaxy at field 1, written as 08 followed by the varint of the
    /// galaxy number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"UnlockGalaxy")]
    public class UnlockGalaxy : global::ProtoBuf.IExtensible
    {
        private uint _galaxy;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint galaxy
        {
            get => _galaxy;
            set => _galaxy = value;
        }
        /// <summary>
        /// Like every class here, unknown fields read from the wire are kept in this object and
        /// written back when the message is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
