/*
 * Describes an operation on an object as a protobuf-net message: three required integers give the
 * operation and the object. Up to eighteen optional fields give its appearance, spawn position and
 * direction, speed, lifetime and bindings. Every optional field uses zero, or an empty string, as
 * its default, so a value at the default is never written and reads back the same as a missing
 * field. Fields 16 to 21 need two-byte tags. The spawn position is a growable list filled by
 * appending, and unknown fields are kept for writing back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace com.zalrivia.proto
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"OperateObjectProto")]
    public class OperateObjectProto : global::ProtoBuf.IExtensible
    {
        public OperateObjectProto() {}
        
        /// <summary>
        /// operateType, objectID and objectType are required, so each is written as a varint even
        /// when it is 0.
        /// </summary>
        private int _operateType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int operateType
        {
            get { return _operateType; }
            set { _operateType = value; }
        }
        private int _objectID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"objectID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int objectID
        {
            get { return _objectID; }
            set { _objectID = value; }
        }
        private int _objectType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"objectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int objectType
        {
            get { return _objectType; }
            set { _objectType = value; }
        }
        /// <summary>
        /// The optional integer fields from here on share default 0, and a 0 costs no bytes.
        /// </summary>
        private int _tempID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"tempID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tempID
        {
            get { return _tempID; }
            set { _tempID = value; }
        }
        private int _weaponID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"weaponID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weaponID
        {
            get { return _weaponID; }
            set { _weaponID = value; }
        }
        /// <summary>
        /// Optional string that starts empty, and is written only when it differs from the default.
        /// </summary>
        private string _objectName = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"objectName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string objectName
        {
            get { return _objectName; }
            set { _objectName = value; }
        }
        /// <summary>
        /// Repeated fixed floats, not packed: a three-entry list costs 15 bytes. Deserializing adds
        /// to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _bornPos = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(7, Name = @"bornPos", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> bornPos
        {
            get { return _bornPos; }
        }
            
        /// <summary>
        /// The direction fields are numbered 8 (Y), 14 (X) and 15 (Z), so on the wire Y comes
        /// before X and Z.
        /// </summary>
        private int _bornDirY;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"bornDirY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bornDirY
        {
            get { return _bornDirY; }
            set { _bornDirY = value; }
        }
        private int _sex;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private int _job;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"job", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int job
        {
            get { return _job; }
            set { _job = value; }
        }
        /// <summary>
        /// Optional fixed float: 0 is dropped on write, and any other value costs five bytes.
        /// </summary>
        private float _moveSpeed;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"moveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float moveSpeed
        {
            get { return _moveSpeed; }
            set { _moveSpeed = value; }
        }
        private int _wingID;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"wingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int wingID
        {
            get { return _wingID; }
            set { _wingID = value; }
        }
        /// <summary>
        /// Optional varint with default 0: a negative value costs ten bytes.
        /// </summary>
        private int _lifeTime;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"lifeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lifeTime
        {
            get { return _lifeTime; }
            set { _lifeTime = value; }
        }
        private int _bornDirX;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"bornDirX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bornDirX
        {
            get { return _bornDirX; }
            set { _bornDirX = value; }
        }
        private int _bornDirZ;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"bornDirZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bornDirZ
        {
            get { return _bornDirZ; }
            set { _bornDirZ = value; }
        }
        /// <summary>
        /// Field 16. From here on every tag takes two bytes because the field numbers are above 15.
        /// A nonzero value therefore costs at least three bytes.
        /// </summary>
        private int _equipBodyId;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"equipBodyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int equipBodyId
        {
            get { return _equipBodyId; }
            set { _equipBodyId = value; }
        }
        private int _rideBodyId;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"rideBodyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rideBodyId
        {
            get { return _rideBodyId; }
            set { _rideBodyId = value; }
        }
        private int _bindBodyId;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"bindBodyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bindBodyId
        {
            get { return _bindBodyId; }
            set { _bindBodyId = value; }
        }
        /// <summary>
        /// Optional string with an empty default, and it is written only when it is non-empty.
        /// </summary>
        private string _bindBoneName = "";
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"bindBoneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bindBoneName
        {
            get { return _bindBoneName; }
            set { _bindBoneName = value; }
        }
        private int _hairId;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"hairId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hairId
        {
            get { return _hairId; }
            set { _hairId = value; }
        }
        /// <summary>
        /// Optional fixed float with default 0: a scale of 0 is not written, and an absent field
        /// reads as 0, so the two cannot be told apart.
        /// </summary>
        private float _baseScale;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"baseScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float baseScale
        {
            get { return _baseScale; }
            set { _baseScale = value; }
        }
        /// <summary>
        /// Holds unmapped fields so they survive a read followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
