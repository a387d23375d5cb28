/*
 * The payloads of PBSkillEventData's event slots that SkillProtoData.cs does not hold, with the
 * fields the AEvent_* classes read from them. Times are seconds, flags stored as 1/0 are ints.
 */
namespace PBFightConfig
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_AddEffect")]
    public class EData_AddEffect : global::ProtoBuf.IExtensible
    {
        public EData_AddEffect() {}

        private string _effectName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"effectName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effectName
        {
            get { return _effectName; }
            set { _effectName = value; }
        }
        private PBindInfo _bindInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bindInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBindInfo bindInfo
        {
            get { return _bindInfo; }
            set { _bindInfo = value; }
        }
        private int _seatType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"seatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seatType
        {
            get { return _seatType; }
            set { _seatType = value; }
        }
        private int _targetType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"targetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetType
        {
            get { return _targetType; }
            set { _targetType = value; }
        }
        private int _isLoop;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isLoop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isLoop
        {
            get { return _isLoop; }
            set { _isLoop = value; }
        }
        private float _lifeTime;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"lifeTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float lifeTime
        {
            get { return _lifeTime; }
            set { _lifeTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_AnimationSpeed")]
    public class EData_AnimationSpeed : global::ProtoBuf.IExtensible
    {
        public EData_AnimationSpeed() {}

        private float _speed;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_AutoGravity")]
    public class EData_AutoGravity : global::ProtoBuf.IExtensible
    {
        public EData_AutoGravity() {}

        private bool _isEnable;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isEnable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isEnable
        {
            get { return _isEnable; }
            set { _isEnable = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_BezierMove")]
    public class EData_BezierMove : global::ProtoBuf.IExtensible
    {
        public EData_BezierMove() {}

        private float _duration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        private float _offsetHeight;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"offsetHeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float offsetHeight
        {
            get { return _offsetHeight; }
            set { _offsetHeight = value; }
        }
        private int _easeTweenType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"easeTweenType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int easeTweenType
        {
            get { return _easeTweenType; }
            set { _easeTweenType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_BezierMoveByArrow")]
    public class EData_BezierMoveByArrow : global::ProtoBuf.IExtensible
    {
        public EData_BezierMoveByArrow() {}

        private float _duration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        private float _offsetHeight;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"offsetHeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float offsetHeight
        {
            get { return _offsetHeight; }
            set { _offsetHeight = value; }
        }
        private int _easeTweenType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"easeTweenType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int easeTweenType
        {
            get { return _easeTweenType; }
            set { _easeTweenType = value; }
        }
        private int _lookByMoveDir;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lookByMoveDir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lookByMoveDir
        {
            get { return _lookByMoveDir; }
            set { _lookByMoveDir = value; }
        }
        private float _minAngle;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"minAngle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float minAngle
        {
            get { return _minAngle; }
            set { _minAngle = value; }
        }
        private float _maxAngle;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"maxAngle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float maxAngle
        {
            get { return _maxAngle; }
            set { _maxAngle = value; }
        }
        private float _centerValue;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"centerValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float centerValue
        {
            get { return _centerValue; }
            set { _centerValue = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_CameraAnimator")]
    public class EData_CameraAnimator : global::ProtoBuf.IExtensible
    {
        public EData_CameraAnimator() {}

        private int _aniType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"aniType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int aniType
        {
            get { return _aniType; }
            set { _aniType = value; }
        }
        private float _distance;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float distance
        {
            get { return _distance; }
            set { _distance = value; }
        }
        private float _tweenTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tweenTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float tweenTime
        {
            get { return _tweenTime; }
            set { _tweenTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_ChangeFaceDir")]
    public class EData_ChangeFaceDir : global::ProtoBuf.IExtensible
    {
        public EData_ChangeFaceDir() {}

        private int _faceDir;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"faceDir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int faceDir
        {
            get { return _faceDir; }
            set { _faceDir = value; }
        }
        private bool _isTween;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isTween", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isTween
        {
            get { return _isTween; }
            set { _isTween = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_ChangeMoveSpeed")]
    public class EData_ChangeMoveSpeed : global::ProtoBuf.IExtensible
    {
        public EData_ChangeMoveSpeed() {}

        private float _duration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        private float _speed;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        private float _speedRatio;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"speedRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float speedRatio
        {
            get { return _speedRatio; }
            set { _speedRatio = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_ComboInput")]
    public class EData_ComboInput : global::ProtoBuf.IExtensible
    {
        public EData_ComboInput() {}

        private float _receive_startTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"receive_startTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float receive_startTime
        {
            get { return _receive_startTime; }
            set { _receive_startTime = value; }
        }
        private float _receive_duration;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"receive_duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float receive_duration
        {
            get { return _receive_duration; }
            set { _receive_duration = value; }
        }
        private int _keyID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"keyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int keyID
        {
            get { return _keyID; }
            set { _keyID = value; }
        }
        private int _executeType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"executeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int executeType
        {
            get { return _executeType; }
            set { _executeType = value; }
        }
        private float _param1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private float _param2;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"param2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_DisplayAvatar")]
    public class EData_DisplayAvatar : global::ProtoBuf.IExtensible
    {
        public EData_DisplayAvatar() {}

        private int _isShow;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isShow
        {
            get { return _isShow; }
            set { _isShow = value; }
        }
        private float _time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float time
        {
            get { return _time; }
            set { _time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_EnableChangeFace")]
    public class EData_EnableChangeFace : global::ProtoBuf.IExtensible
    {
        public EData_EnableChangeFace() {}

        private float _duration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_EnableFreeMove")]
    public class EData_EnableFreeMove : global::ProtoBuf.IExtensible
    {
        public EData_EnableFreeMove() {}

        private int _isEnable;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isEnable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isEnable
        {
            get { return _isEnable; }
            set { _isEnable = value; }
        }
        private int _isFixedLook;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isFixedLook", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isFixedLook
        {
            get { return _isFixedLook; }
            set { _isFixedLook = value; }
        }
        private int _isInterruptedMove;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isInterruptedMove", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isInterruptedMove
        {
            get { return _isInterruptedMove; }
            set { _isInterruptedMove = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_ExecuteAction")]
    public class EData_ExecuteAction : global::ProtoBuf.IExtensible
    {
        public EData_ExecuteAction() {}

        private float _duration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        private bool _repeatExecute;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"repeatExecute", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool repeatExecute
        {
            get { return _repeatExecute; }
            set { _repeatExecute = value; }
        }
        private PGroupCondition _groupCondition;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"groupCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PGroupCondition groupCondition
        {
            get { return _groupCondition; }
            set { _groupCondition = value; }
        }
        private int _actionType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"actionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int actionType
        {
            get { return _actionType; }
            set { _actionType = value; }
        }
        private float _param1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_FixedWalkArea")]
    public class EData_FixedWalkArea : global::ProtoBuf.IExtensible
    {
        public EData_FixedWalkArea() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_Hit")]
    public class EData_Hit : global::ProtoBuf.IExtensible
    {
        public EData_Hit() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_Jump")]
    public class EData_Jump : global::ProtoBuf.IExtensible
    {
        public EData_Jump() {}

        private PVector3 _speedVec;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"speedVec", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PVector3 speedVec
        {
            get { return _speedVec; }
            set { _speedVec = value; }
        }
        private float _gravity;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"gravity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float gravity
        {
            get { return _gravity; }
            set { _gravity = value; }
        }
        private float _upSpeedScale;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"upSpeedScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float upSpeedScale
        {
            get { return _upSpeedScale; }
            set { _upSpeedScale = value; }
        }
        private float _downSpeedScale;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"downSpeedScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float downSpeedScale
        {
            get { return _downSpeedScale; }
            set { _downSpeedScale = value; }
        }
        private bool _jumpToTarget;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"jumpToTarget", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool jumpToTarget
        {
            get { return _jumpToTarget; }
            set { _jumpToTarget = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One segment of a speed move: start speed, acceleration and how long it lasts.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EItem_MoveBySpeed")]
    public class EItem_MoveBySpeed : global::ProtoBuf.IExtensible
    {
        public EItem_MoveBySpeed() {}

        private float _speedX;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"speedX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float speedX
        {
            get { return _speedX; }
            set { _speedX = value; }
        }
        private float _speedY;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"speedY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float speedY
        {
            get { return _speedY; }
            set { _speedY = value; }
        }
        private float _speedZ;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"speedZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float speedZ
        {
            get { return _speedZ; }
            set { _speedZ = value; }
        }
        private float _accSpeedX;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"accSpeedX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float accSpeedX
        {
            get { return _accSpeedX; }
            set { _accSpeedX = value; }
        }
        private float _accSpeedY;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"accSpeedY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float accSpeedY
        {
            get { return _accSpeedY; }
            set { _accSpeedY = value; }
        }
        private float _accSpeedZ;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"accSpeedZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float accSpeedZ
        {
            get { return _accSpeedZ; }
            set { _accSpeedZ = value; }
        }
        private float _duration;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_MoveBySpeed")]
    public class EData_MoveBySpeed : global::ProtoBuf.IExtensible
    {
        public EData_MoveBySpeed() {}

        private readonly global::System.Collections.Generic.List<EItem_MoveBySpeed> _items = new global::System.Collections.Generic.List<EItem_MoveBySpeed>();
        [global::ProtoBuf.ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EItem_MoveBySpeed> items
        {
            get { return _items; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_MoveToDestination")]
    public class EData_MoveToDestination : global::ProtoBuf.IExtensible
    {
        public EData_MoveToDestination() {}

        private float _duration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        private float _speed;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_MoveToTarget")]
    public class EData_MoveToTarget : global::ProtoBuf.IExtensible
    {
        public EData_MoveToTarget() {}

        private float _speed;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_PlayAnimation")]
    public class EData_PlayAnimation : global::ProtoBuf.IExtensible
    {
        public EData_PlayAnimation() {}

        private string _actName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"actName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string actName
        {
            get { return _actName; }
            set { _actName = value; }
        }
        private string _nextActName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nextActName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nextActName
        {
            get { return _nextActName; }
            set { _nextActName = value; }
        }
        private int _playMode;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playMode
        {
            get { return _playMode; }
            set { _playMode = value; }
        }
        private float _crossFadeTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"crossFadeTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float crossFadeTime
        {
            get { return _crossFadeTime; }
            set { _crossFadeTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_PlaySound")]
    public class EData_PlaySound : global::ProtoBuf.IExtensible
    {
        public EData_PlaySound() {}

        private readonly global::System.Collections.Generic.List<string> _soundList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(1, Name = @"soundList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> soundList
        {
            get { return _soundList; }
        }
        private int _loopCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"loopCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int loopCount
        {
            get { return _loopCount; }
            set { _loopCount = value; }
        }
        private float _disTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"disTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float disTime
        {
            get { return _disTime; }
            set { _disTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_Shadow")]
    public class EData_Shadow : global::ProtoBuf.IExtensible
    {
        public EData_Shadow() {}

        private float _duration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        private float _internalTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"internalTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float internalTime
        {
            get { return _internalTime; }
            set { _internalTime = value; }
        }
        private float _shadowLifeTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"shadowLifeTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float shadowLifeTime
        {
            get { return _shadowLifeTime; }
            set { _shadowLifeTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_ShakeCamera")]
    public class EData_ShakeCamera : global::ProtoBuf.IExtensible
    {
        public EData_ShakeCamera() {}

        private float _duration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        private float _shakeOffsetX;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"shakeOffsetX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float shakeOffsetX
        {
            get { return _shakeOffsetX; }
            set { _shakeOffsetX = value; }
        }
        private float _shakeOffsetY;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"shakeOffsetY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float shakeOffsetY
        {
            get { return _shakeOffsetY; }
            set { _shakeOffsetY = value; }
        }
        private float _accSpeedX;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"accSpeedX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float accSpeedX
        {
            get { return _accSpeedX; }
            set { _accSpeedX = value; }
        }
        private float _accSpeedY;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"accSpeedY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float accSpeedY
        {
            get { return _accSpeedY; }
            set { _accSpeedY = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_ShootBullet")]
    public class EData_ShootBullet : global::ProtoBuf.IExtensible
    {
        public EData_ShootBullet() {}

        private int _bulletId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bulletId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bulletId
        {
            get { return _bulletId; }
            set { _bulletId = value; }
        }
        private int _targetMode;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"targetMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetMode
        {
            get { return _targetMode; }
            set { _targetMode = value; }
        }
        private float _shootMinDis;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"shootMinDis", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float shootMinDis
        {
            get { return _shootMinDis; }
            set { _shootMinDis = value; }
        }
        private PVector3 _position;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PVector3 position
        {
            get { return _position; }
            set { _position = value; }
        }
        private PVector3 _eulerAngle;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"eulerAngle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PVector3 eulerAngle
        {
            get { return _eulerAngle; }
            set { _eulerAngle = value; }
        }
        private string _hitSound = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"hitSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string hitSound
        {
            get { return _hitSound; }
            set { _hitSound = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Edata_CancelSkillData")]
    public class Edata_CancelSkillData : global::ProtoBuf.IExtensible
    {
        public Edata_CancelSkillData() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Edata_DestroyMe")]
    public class Edata_DestroyMe : global::ProtoBuf.IExtensible
    {
        public Edata_DestroyMe() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
