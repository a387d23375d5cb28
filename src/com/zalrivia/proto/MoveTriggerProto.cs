/*
 * Describes a movement trigger as a map id, a position given as three single floats, a distance, a
 * time and an optional id, all stored in a protobuf-net message. Six of the seven fields are
 * required, so a written message always carries them, even when their values are zero. The floats
 * use fixed four-byte encoding and the integers use varints, and any unknown field is kept in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.zalrivia.proto
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"MoveTriggerProto")]
    public class MoveTriggerProto : global::ProtoBuf.IExtensible
    {
        public MoveTriggerProto() {}
        
        /// <summary>
        /// Required field 1, written as a varint even when it is 0.
        /// </summary>
        private int _mapID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mapID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mapID
        {
            get { return _mapID; }
            set { _mapID = value; }
        }
        /// <summary>
        /// posX, posY and posZ are required fixed-size floats. Each costs exactly five bytes (a
        /// one-byte tag plus four bytes), so the three fields together always add 15 bytes, even at
        /// the origin.
        /// </summary>
        private float _posX;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posX
        {
            get { return _posX; }
            set { _posX = value; }
        }
        private float _posY;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"posY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posY
        {
            get { return _posY; }
            set { _posY = value; }
        }
        private float _posZ;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posZ
        {
            get { return _posZ; }
            set { _posZ = value; }
        }
        /// <summary>
        /// Required fixed-size float: it is written as four bytes whatever its value, with no
        /// special handling for 0 or negative values.
        /// </summary>
        private float _effectDis;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"effectDis", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float effectDis
        {
            get { return _effectDis; }
            set { _effectDis = value; }
        }
        /// <summary>
        /// Required varint: values from 0 to 127 take one byte after the tag, and a negative value
        /// takes ten.
        /// </summary>
        private int _effectTime;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"effectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectTime
        {
            get { return _effectTime; }
            set { _effectTime = value; }
        }
        /// <summary>
        /// The only optional field here: a value of 0 is left out of the output and reads back as
        /// 0.
        /// </summary>
        private int _copyId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int copyId
        {
            get { return _copyId; }
            set { _copyId = value; }
        }
        /// <summary>
        /// Holds fields outside this contract so they can be written back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
