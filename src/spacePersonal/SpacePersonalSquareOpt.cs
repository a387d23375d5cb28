/*
 * Carries a batch for the public photo board: a required opt, an optional time, a list of
 * SpacePersonalPhoto entries, a list of moments and an optional SpacePersonalShow. Each moment
 * brings its own likes and comments, so one message can hold a nested tree of content. Lists start
 * empty, and playerShow is null when it is not sent.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace spacePersonal {
    [Serializable, ProtoContract(Name=@"SpacePersonalSquareOpt")]
    public class SpacePersonalSquareOpt : IExtensible
    {
        private uint _opt;
        [ProtoMember(1, IsRequired = true, Name=@"opt", DataFormat = DataFormat.TwosComplement)]
        public uint opt
        {
            get { return _opt; }
            set { _opt = value; }
        }
        private uint _time;
        [ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        private readonly List<SpacePersonalPhoto> _photos = new List<SpacePersonalPhoto>();
        [ProtoMember(3, Name=@"photos", DataFormat = DataFormat.Default)]
        public List<SpacePersonalPhoto> photos
        {
            get { return _photos; }
        }
        private readonly List<SpacePersonalMoment> _moments = new List<SpacePersonalMoment>();
        [ProtoMember(4, Name=@"moments", DataFormat = DataFormat.Default)]
        public List<SpacePersonalMoment> moments
        {
            get { return _moments; }
        }
        /// <summary>
        /// Null by default. When set, the whole SpacePersonalShow is written as one length-prefixed
        /// sub-message under tag 5.
        /// </summary>
        private SpacePersonalShow _playerShow = null;
        [ProtoMember(5, IsRequired = false, Name=@"playerShow", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SpacePersonalShow playerShow
        {
            get { return _playerShow; }
            set { _playerShow = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
