/*
 * Describes one game scene as a protobuf-net message whose scalar fields are all marked required.
 * The id, main module, enter and out times and layer are written every time, even at zero, because
 * required members skip the rule that omits defaults. The module name list is repeated and fills
 * in place on read.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace ConfigData
{
    [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GameSceneInfo")]
    public partial class GameSceneInfo : global::ProtoBuf.IExtensible
    {
        public GameSceneInfo() {}
        
        /// <summary>
        /// Required with no DefaultValue, so an id of 0 is still written.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// No initializer, so unlike the other strings in this set it starts as null until a value
        /// is read or assigned.
        /// </summary>
        private string _mainModule;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mainModule", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mainModule
        {
            get { return _mainModule; }
            set { _mainModule = value; }
        }
        /// <summary>
        /// Getter only; protobuf-net appends each module name in order and keeps duplicates.
        /// </summary>
        private readonly System.Collections.Generic.List<string> _moduleList = new System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(3, Name=@"moduleList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<string> moduleList
        {
            get { return _moduleList; }
        }
      
        /// <summary>
        /// FixedSize writes four raw bytes per time value; enterTime and outTime are both required
        /// and always written.
        /// </summary>
        private float _enterTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"enterTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float enterTime
        {
            get { return _enterTime; }
            set { _enterTime = value; }
        }
        private float _outTime;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"outTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float outTime
        {
            get { return _outTime; }
            set { _outTime = value; }
        }
        /// <summary>
        /// Required int written as a varint, so a negative layer costs ten bytes on the wire.
        /// </summary>
        private int _layer;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"layer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int layer
        {
            get { return _layer; }
            set { _layer = value; }
        }
        /// <summary>
        /// Keeps unclaimed field numbers; the object is created lazily, only when createIfMissing
        /// is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
