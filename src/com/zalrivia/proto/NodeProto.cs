/*
 * Describes one step of a scene as a protobuf-net message: three required integers, then one
 * optional slot for each kind of step payload, then optional loop, jump and delay values. Each
 * payload slot holds a nested message. It starts as null, is not written while null, and is
 * created only when its field appears in the input. Nothing in the class ties nodeType to a
 * particular slot, and nothing limits how many slots are filled. The order of properties in the
 * source does not matter, because protobuf-net writes fields by number and keeps unknown numbers
 * in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.zalrivia.proto
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"NodeProto")]
    public class NodeProto : global::ProtoBuf.IExtensible
    {
        public NodeProto() {}


        /// <summary>
        /// Field 17, although it is declared first. Its number is above 15, so its tag takes two
        /// bytes. As an optional bool with default false, it is written only when it is true.
        /// </summary>
        private bool _isWaitPreDone = default(bool);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"isWaitPreDone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isWaitPreDone
        {
            get { return _isWaitPreDone; }
            set { _isWaitPreDone = value; }
        }
        /// <summary>
        /// nodeID, nodeType and executeTime are required, so all three are written as varints even
        /// when they are 0.
        /// </summary>
        private int _nodeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"nodeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nodeID
        {
            get { return _nodeID; }
            set { _nodeID = value; }
        }
        private int _nodeType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"nodeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nodeType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }
        private int _executeTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"executeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int executeTime
        {
            get { return _executeTime; }
            set { _executeTime = value; }
        }
        /// <summary>
        /// The nested message is written as a length-prefixed block only when the reference is
        /// non-null. The same applies to every payload slot below.
        /// </summary>
        private ExecuteActProto _executeAct = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"executeAct", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ExecuteActProto executeAct
        {
            get { return _executeAct; }
            set { _executeAct = value; }
        }
        private OperateObjectProto _operateObject = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"operateObject", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public OperateObjectProto operateObject
        {
            get { return _operateObject; }
            set { _operateObject = value; }
        }
        private WaitAMomentProto _wait = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"wait", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WaitAMomentProto wait
        {
            get { return _wait; }
            set { _wait = value; }
        }
        private DialogProto _dialog = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"dialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DialogProto dialog
        {
            get { return _dialog; }
            set { _dialog = value; }
        }
        private CamareOperateproto _camareOperate = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"camareOperate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CamareOperateproto camareOperate
        {
            get { return _camareOperate; }
            set { _camareOperate = value; }
        }
        private PlayVideoProto _playVideo = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"playVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlayVideoProto playVideo
        {
            get { return _playVideo; }
            set { _playVideo = value; }
        }
        private ShakeCamareProto _shakeCamare = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"shakeCamare", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShakeCamareProto shakeCamare
        {
            get { return _shakeCamare; }
            set { _shakeCamare = value; }
        }
        private OperateUIProto _operateUI = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"operateUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public OperateUIProto operateUI
        {
            get { return _operateUI; }
            set { _operateUI = value; }
        }
        private OperateSoundProto _operateSound = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"operateSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public OperateSoundProto operateSound
        {
            get { return _operateSound; }
            set { _operateSound = value; }
        }
        /// <summary>
        /// Optional string that starts empty: a value equal to the default is not written, and an
        /// absent field leaves the empty initializer in place.
        /// </summary>
        private string _extrName = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"extrName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string extrName
        {
            get { return _extrName; }
            set { _extrName = value; }
        }
        /// <summary>
        /// Optional int: 0 is the default and is omitted, so a node read without this field has
        /// jumpNodeId 0.
        /// </summary>
        private int _jumpNodeId;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"jumpNodeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int jumpNodeId
        {
            get { return _jumpNodeId; }
            set { _jumpNodeId = value; }
        }
        /// <summary>
        /// Optional int with default 0: a stored 0 and a missing field cannot be told apart after
        /// reading.
        /// </summary>
        private int _loopTimes;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"loopTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int loopTimes
        {
            get { return _loopTimes; }
            set { _loopTimes = value; }
        }
        /// <summary>
        /// Field 16: its tag takes two bytes, and the field is written only when the value is not
        /// 0.
        /// </summary>
        private int _delayTime;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"delayTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int delayTime
        {
            get { return _delayTime; }
            set { _delayTime = value; }
        }

        /// <summary>
        /// Created lazily by protobuf-net. It holds unrecognised fields so a read followed by a
        /// write keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
