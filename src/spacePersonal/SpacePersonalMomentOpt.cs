/*
 * Packs one message around a player's moments: a required opt and sex, optional id, name, level,
 * provinceID and cityID, plus lists of moments, tag numbers and SpacePersonalSignSend entries. The
 * class branches on nothing, so code that reads it tells cases apart only through opt and through
 * which fields are filled in. Missing optional fields decode to 0 or an empty string, and missing
 * lists stay empty.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace spacePersonal {
    [Serializable, ProtoContract(Name=@"SpacePersonalMomentOpt")]
    public class SpacePersonalMomentOpt : IExtensible
    {
        private uint _opt;
        /// <summary>
        /// IsRequired makes protobuf-net write opt even when it is 0, so a zero opt is still
        /// present on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"opt", DataFormat = DataFormat.TwosComplement)]
        public uint opt
        {
            get { return _opt; }
            set { _opt = value; }
        }
        private uint _id;
        [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";
        [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _level;
        [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private readonly List<SpacePersonalMoment> _moments = new List<SpacePersonalMoment>();
        [ProtoMember(5, Name=@"moments", DataFormat = DataFormat.Default)]
        public List<SpacePersonalMoment> moments
        {
            get { return _moments; }
        }

        /// <summary>
        /// Tag 6 is not declared between moments and tags, so data arriving under 6 lands in the
        /// extension object.
        /// </summary>
        private readonly List<uint> _tags = new List<uint>();
        /// <summary>
        /// Each uint in tags is written as a separate varint under tag 7, because the attribute
        /// does not ask for packing. For tags [3, 200], the value 3 takes one byte and 200 takes
        /// two, and each value has its own field header.
        /// </summary>
        [ProtoMember(7, Name=@"tags", DataFormat = DataFormat.TwosComplement)]
        public List<uint> tags
        {
            get { return _tags; }
        }

        private readonly List<SpacePersonalSignSend> _sign = new List<SpacePersonalSignSend>();
        [ProtoMember(8, Name=@"sign", DataFormat = DataFormat.Default)]
        public List<SpacePersonalSignSend> sign
        {
            get { return _sign; }
        }
        private uint _sex;
        /// <summary>
        /// Like opt, sex is required, so its value is always written, even when it is 0.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private uint _provinceID;
        [ProtoMember(10, IsRequired = false, Name=@"provinceID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint provinceID
        {
            get { return _provinceID; }
            set { _provinceID = value; }
        }
        private uint _cityID;
        [ProtoMember(11, IsRequired = false, Name=@"cityID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint cityID
        {
            get { return _cityID; }
            set { _cityID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
