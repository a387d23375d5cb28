/*
 * Describes an action for one executor as a protobuf-net message: three required fields name the
 * executor and the action. Optional fields give the facing, movement along a list of floats and
 * follow-up animation. Every optional field except actionSpeed uses a zero, false or empty default
 * that is dropped on write. actionSpeed uses -1 instead, so 0 for that field is an explicit value.
 * Unknown fields are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace com.zalrivia.proto
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"ExecuteActProto")]
    public class ExecuteActProto : global::ProtoBuf.IExtensible
    {
        public ExecuteActProto() {}
        
        /// <summary>
        /// executorID and executorType are required, so both are always written as varints.
        /// </summary>
        private int _executorID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"executorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int executorID
        {
            get { return _executorID; }
            set { _executorID = value; }
        }
        private int _executorType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"executorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int executorType
        {
            get { return _executorType; }
            set { _executorType = value; }
        }
        /// <summary>
        /// Required string with no initializer, so it stays null on a fresh instance until it is
        /// set or read.
        /// </summary>
        private string _actionName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"actionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string actionName
        {
            get { return _actionName; }
            set { _actionName = value; }
        }
        /// <summary>
        /// The facing fields are numbered 4 (Y), 9 (X) and 10 (Z). Their order on the wire follows
        /// these numbers, not the axis order. A negative value takes ten bytes as a varint.
        /// </summary>
        private int _faceDirY;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"faceDirY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int faceDirY
        {
            get { return _faceDirY; }
            set { _faceDirY = value; }
        }
        /// <summary>
        /// Optional bool: written only when true.
        /// </summary>
        private bool _move;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"move", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool move
        {
            get { return _move; }
            set { _move = value; }
        }
        /// <summary>
        /// Optional fixed float: 0 is the default and is dropped on write, and any other value
        /// costs five bytes.
        /// </summary>
        private float _moveSpeed;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"moveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float moveSpeed
        {
            get { return _moveSpeed; }
            set { _moveSpeed = value; }
        }
        /// <summary>
        /// Repeated fixed floats, not packed: each entry takes five bytes, so three entries take
        /// 15. The class fixes no count, and reading into a filled instance adds to the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _movePos = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(7, Name = @"movePos", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> movePos
        {
            get { return _movePos; }
        }

        private string _moveAni = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"moveAni", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string moveAni
        {
            get { return _moveAni; }
            set { _moveAni = value; }
        }
        private int _faceDirX;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"faceDirX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int faceDirX
        {
            get { return _faceDirX; }
            set { _faceDirX = value; }
        }
        private int _faceDirZ;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"faceDirZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int faceDirZ
        {
            get { return _faceDirZ; }
            set { _faceDirZ = value; }
        }
        /// <summary>
        /// An empty string is the default here and is not written.
        /// </summary>
        private string _nextAction = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"nextAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nextAction
        {
            get { return _nextAction; }
            set { _nextAction = value; }
        }
        /// <summary>
        /// The initializer and the default are both -1, so an untouched instance writes nothing for
        /// this field and reads back -1. Setting 0 writes five bytes, because 0 is not the default
        /// here. The initializer and the default must stay equal, or a value that is omitted on
        /// write would read back differently.
        /// </summary>
        private float _actionSpeed = -1F;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"actionSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(-1F)]
        public float actionSpeed
        {
            get { return _actionSpeed; }
            set { _actionSpeed = value; }
        }
        /// <summary>
        /// Optional bool, written only when true.
        /// </summary>
        private bool _isCharacterMove;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"isCharacterMove", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isCharacterMove
        {
            get { return _isCharacterMove; }
            set { _isCharacterMove = value; }
        }
        /// <summary>
        /// Optional string that starts empty, so a message without field 14 leaves it empty.
        /// </summary>
        private string _executorName = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"executorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string executorName
        {
            get { return _executorName; }
            set { _executorName = value; }
        }
        /// <summary>
        /// Holds the unknown fields read from the input so they are written back unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
