/*
 * Defines protobuf-net messages for a player's personal space. SpacePersonalSetInfo bundles
 * optional profile values, a list of tag ids and an optional embedded SpacePersonalSignSend.
 * SpacePersonalPhotoOpt pairs a required opt code with an optional id and a list of
 * SpacePersonalPhoto records. Almost every scalar is optional with a zero, false or empty default,
 * so only values that differ from those defaults reach the wire. The required fields are signType
 * and content in the sign, content in a photo, and opt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace spacePersonal
{
    /// <summary>
    /// Both fields are required; a signType of 0 is still sent as 0x08 0x00.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SpacePersonalSignSend")]
    public class SpacePersonalSignSend : IExtensible
    {
        private uint _signType;
        [ProtoMember(1, IsRequired = true, Name = @"signType", DataFormat = DataFormat.TwosComplement)]
        public uint signType
        {
            get { return _signType; }
            set { _signType = value; }
        }
        private string _content;
        [ProtoMember(2, IsRequired = true, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"SpacePersonalSetInfo")]
    public class SpacePersonalSetInfo : IExtensible
    {
        /// <summary>
        /// sex, provinceID and cityID are optional. Setting one to 0 looks the same on the wire as
        /// leaving it unset, so a receiver cannot tell a value cleared to 0 from one that was never
        /// sent.
        /// </summary>
        private uint _sex = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private uint _provinceID = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"provinceID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint provinceID
        {
            get { return _provinceID; }
            set { _provinceID = value; }
        }
        private uint _cityID = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"cityID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint cityID
        {
            get { return _cityID; }
            set { _cityID = value; }
        }
        /// <summary>
        /// Repeats unpacked under tag 4, with key 0x20 before each value. Order and duplicates are
        /// kept as sent, and an empty list writes nothing.
        /// </summary>
        private readonly List<uint> _tags = new List<uint>();
        [ProtoMember(4, Name = @"tags", DataFormat = DataFormat.TwosComplement)]
        public List<uint> tags
        {
            get { return _tags; }
        }

        /// <summary>
        /// Embedded as a length-prefixed message under tag 5 (key 0x2A) only when not null;
        /// otherwise the sign is simply absent.
        /// </summary>
        private SpacePersonalSignSend _sign = null;
        [ProtoMember(5, IsRequired = false, Name = @"sign", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SpacePersonalSignSend sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Only content is required. A photo with nothing else set writes just key 0x22, the content
    /// length and its UTF-8 bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SpacePersonalPhoto")]
    public class SpacePersonalPhoto : IExtensible
    {
        private uint _idx = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"idx", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idx
        {
            get { return _idx; }
            set { _idx = value; }
        }
        private uint _id = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _content;
        [ProtoMember(4, IsRequired = true, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private uint _thumbUpCount = default(uint);
        [ProtoMember(5, IsRequired = false, Name = @"thumbUpCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint thumbUpCount
        {
            get { return _thumbUpCount; }
            set { _thumbUpCount = value; }
        }
        /// <summary>
        /// Written as varint 1 when true. False matches the default and is left out.
        /// </summary>
        private bool _selfThumbUp = default(bool);
        [ProtoMember(6, IsRequired = false, Name = @"selfThumbUp", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool selfThumbUp
        {
            get { return _selfThumbUp; }
            set { _selfThumbUp = value; }
        }
        /// <summary>
        /// Kept as a raw uint; no conversion to a date happens here.
        /// </summary>
        private uint _time = default(uint);
        [ProtoMember(7, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"SpacePersonalPhotoOpt")]
    public class SpacePersonalPhotoOpt : IExtensible
    {
        /// <summary>
        /// The only required field, so even a bare operation carries key 0x08 and its value, while
        /// id and photos may be absent.
        /// </summary>
        private uint _opt;
        [ProtoMember(1, IsRequired = true, Name = @"opt", DataFormat = DataFormat.TwosComplement)]
        public uint opt
        {
            get { return _opt; }
            set { _opt = value; }
        }
        private uint _id = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Each photo becomes a separate length-prefixed entry under tag 3, in list order. Reading
        /// into an existing object adds to this list rather than replacing it.
        /// </summary>
        private readonly List<SpacePersonalPhoto> _photos = new List<SpacePersonalPhoto>();
        [ProtoMember(3, Name = @"photos", DataFormat = DataFormat.Default)]
        public List<SpacePersonalPhoto> photos
        {
            get { return _photos; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
