/*
 * Defines the serializable data records for combat skill configuration, which protobuf-net reads
 * and writes by the tag numbers in their ProtoMember attributes. A PBSkillSectionData holds an id,
 * a total time, an actTime string and an ordered list of PBSkillEventData. Each event carries a
 * required integer type, a start time and many optional payload slots, each holding a nested
 * message such as EData_TalkDialog, Edata_TimeOutSplitHit, EData_WalkAttack, Edata_TimeOutHit or
 * EData_ShowUI. PBSkillTrigger pairs an id with one event, PBindInfo combines three PVector3
 * values with a bone name, and PGroupCondition gathers PCondition entries under one combination
 * code. The classes only hold data behind plain accessors, so there is no shared state and no
 * required call order.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PBFightConfig
{

    /// <summary>
    /// One timed section of a skill. protobuf-net matches members to wire fields by tag number, not
    /// by declaration order or C# name. Renaming a property therefore still reads old data, while
    /// changing a tag number does not.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBSkillSectionData")]
    public class PBSkillSectionData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor before filling
        /// members. A field that is absent from the message keeps its initializer, such as an empty
        /// string or an empty list.
        /// </summary>
        public PBSkillSectionData() {}
        
        private int _id;
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so 300 becomes the two bytes AC 02. A
        /// negative id is sign-extended to 64 bits and takes ten bytes. Because of the
        /// DefaultValue, an id of 0 is not written and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Held as text. Nothing in this class parses it or checks it against totalTime.
        /// </summary>
        private string _actTime = "";
        /// <summary>
        /// Declared before totalTime but tagged 3. protobuf-net writes fields in tag order, so
        /// totalTime (tag 2) comes first on the wire. An empty string equals the default and is
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"actTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string actTime
        {
            get { return _actTime; }
            set { _actTime = value; }
        }
        private float _totalTime;
        /// <summary>
        /// FixedSize stores the float as exactly four bytes after the key (2&lt;&lt;3)|5 = 21. A
        /// value of 0 is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"totalTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float totalTime
        {
            get { return _totalTime; }
            set { _totalTime = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net adds decoded events to this
        /// existing list. Deserializing into an instance that already holds events appends to them
        /// rather than replacing them. Events keep the order they have in the message, and nothing
        /// here sorts them by startTime.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBSkillEventData> _eventList = new global::System.Collections.Generic.List<PBSkillEventData>();
        /// <summary>
        /// A repeated message field: each event is written as its own length-delimited entry with
        /// key (4&lt;&lt;3)|2 = 34. An empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"eventList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBSkillEventData> eventList
        {
            get { return _eventList; }
        }
      
        /// <summary>
        /// Stores fields whose tags this class does not declare, so they survive a read followed by
        /// a write. GetExtensionObject creates the store only when createIfMissing is true and
        /// otherwise passes back what is already there.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// One event inside a section, starting at startTime and typed by eventType, with up to about
    /// thirty optional payload slots. Nothing in this class ties eventType to which slot is filled
    /// or stops several slots being set at once, so readers must decide which ones apply.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBSkillEventData")]
    public class PBSkillEventData : global::ProtoBuf.IExtensible
    {
        public PBSkillEventData() {}
        
        private int _eventType;
        /// <summary>
        /// IsRequired makes protobuf-net write eventType even when it is 0, unlike the optional
        /// ints in the other classes. Its key is (2&lt;&lt;3)|0 = 16, followed by the varint value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int eventType
        {
            get { return _eventType; }
            set { _eventType = value; }
        }
        private float _startTime;
        /// <summary>
        /// Tagged 1 although declared after eventType, so it comes first on the wire. A start time
        /// of 0 is omitted and still reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        /// <summary>
        /// Every payload slot defaults to null. A null slot is not written, and a slot missing from
        /// the message reads back as null, so each one needs a null check before use.
        /// </summary>
        private EData_AnimationSpeed _data_AnimationSpeed;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"data_AnimationSpeed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_AnimationSpeed data_AnimationSpeed
        {
            get { return _data_AnimationSpeed; }
            set { _data_AnimationSpeed = value; }
        }
        private EData_AutoGravity _data_AutoGravity;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"data_AutoGravity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_AutoGravity data_AutoGravity
        {
            get { return _data_AutoGravity; }
            set { _data_AutoGravity = value; }
        }
        /// <summary>
        /// The type names mix the EData_ and Edata_ prefixes, and each must be written exactly as
        /// declared.
        /// </summary>
        private Edata_DestroyMe _data_DestroyMe;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"data_DestroyMe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Edata_DestroyMe data_DestroyMe
        {
            get { return _data_DestroyMe; }
            set { _data_DestroyMe = value; }
        }
        private EData_EnableChangeFace _data_EnableChangeFace;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"data_EnableChangeFace", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_EnableChangeFace data_EnableChangeFace
        {
            get { return _data_EnableChangeFace; }
            set { _data_EnableChangeFace = value; }
        }
        private EData_ExecuteAction _data_ExecuteAction;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"data_ExecuteAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_ExecuteAction data_ExecuteAction
        {
            get { return _data_ExecuteAction; }
            set { _data_ExecuteAction = value; }
        }
        /// <summary>
        /// Tags jump from 7 to 9 here and from 18 to 20 further down. Only the numbers identify a
        /// slot, so a new slot needs a number that no member of this class already uses.
        /// </summary>
        private EData_Hit _data_Hit;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"data_Hit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_Hit data_Hit
        {
            get { return _data_Hit; }
            set { _data_Hit = value; }
        }
        private EData_Jump _data_Jump;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"data_Jump", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_Jump data_Jump
        {
            get { return _data_Jump; }
            set { _data_Jump = value; }
        }
        private EData_MoveToDestination _data_MoveToDestination;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"data_MoveToDestination", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_MoveToDestination data_MoveToDestination
        {
            get { return _data_MoveToDestination; }
            set { _data_MoveToDestination = value; }
        }
        private EData_PlayAnimation _data_PlayAnimation;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"data_PlayAnimation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_PlayAnimation data_PlayAnimation
        {
            get { return _data_PlayAnimation; }
            set { _data_PlayAnimation = value; }
        }
        private EData_PlaySound _data_PlaySound;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"data_PlaySound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_PlaySound data_PlaySound
        {
            get { return _data_PlaySound; }
            set { _data_PlaySound = value; }
        }
        private EData_Shadow _data_Shadow;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"data_Shadow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_Shadow data_Shadow
        {
            get { return _data_Shadow; }
            set { _data_Shadow = value; }
        }
        private EData_ShakeCamera _data_ShakeCamera;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"data_ShakeCamera", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_ShakeCamera data_ShakeCamera
        {
            get { return _data_ShakeCamera; }
            set { _data_ShakeCamera = value; }
        }
        private EData_ShootBullet _data_ShootBullet;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"data_ShootBullet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_ShootBullet data_ShootBullet
        {
            get { return _data_ShootBullet; }
            set { _data_ShootBullet = value; }
        }
    
        /// <summary>
        /// The slots are declared in tag order from here on, but the wire layout would not change
        /// if they were reordered in the source.
        /// </summary>
        private EData_MoveBySpeed _data_MoveBySpeed;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"data_MoveBySpeed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_MoveBySpeed data_MoveBySpeed
        {
            get { return _data_MoveBySpeed; }
            set { _data_MoveBySpeed = value; }
        }
        private EData_AddEffect _data_AddEffect;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"data_AddEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_AddEffect data_AddEffect
        {
            get { return _data_AddEffect; }
            set { _data_AddEffect = value; }
        }
        
        /// <summary>
        /// Tag 20 follows tag 18. Reading a message that uses a tag not declared here stores that
        /// field in extensionObject instead of failing.
        /// </summary>
        private EData_ComboInput _data_ComboInput;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"data_ComboInput", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_ComboInput data_ComboInput
        {
            get { return _data_ComboInput; }
            set { _data_ComboInput = value; }
        }

        private EData_FixedWalkArea _data_FixedWalkArea;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"data_FixedWalkArea", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_FixedWalkArea data_FixedWalkArea
        {
            get { return _data_FixedWalkArea; }
            set { _data_FixedWalkArea = value; }
        } 
        
        private EData_MoveToTarget _data_MoveToTarget;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"data_MoveToTarget", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_MoveToTarget data_MoveToTarget
        {
            get { return _data_MoveToTarget; }
            set { _data_MoveToTarget = value; }
        } 
        
        /// <summary>
        /// A nested message: when set, it is written as key (23&lt;&lt;3)|2 = 186, which takes two
        /// varint bytes, followed by a length and the body.
        /// </summary>
        private EData_BezierMove _data_BezierMove;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"data_BezierMove", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_BezierMove data_BezierMove
        {
            get { return _data_BezierMove; }
            set { _data_BezierMove = value; }
        } 
        
        private EData_DisplayAvatar _data_DisplayAvatar;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"data_DisplayAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_DisplayAvatar data_DisplayAvatar
        {
            get { return _data_DisplayAvatar; }
            set { _data_DisplayAvatar = value; }
        } 
        
        private EData_EnableFreeMove _data_EnableFreeMove;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"data_EnableFreeMove", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_EnableFreeMove data_EnableFreeMove
        {
            get { return _data_EnableFreeMove; }
            set { _data_EnableFreeMove = value; }
        } 
        
        private EData_ChangeMoveSpeed _data_ChangeMoveSpeed;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"data_ChangeMoveSpeed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_ChangeMoveSpeed data_ChangeMoveSpeed
        {
            get { return _data_ChangeMoveSpeed; }
            set { _data_ChangeMoveSpeed = value; }
        } 
        
        private EData_CameraAnimator _data_CameraAnimator;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"data_CameraAnimator", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_CameraAnimator data_CameraAnimator
        {
            get { return _data_CameraAnimator; }
            set { _data_CameraAnimator = value; }
        } 
        
        private EData_ShowUI _data_ShowUI;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"data_ShowUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_ShowUI data_ShowUI
        {
            get { return _data_ShowUI; }
            set { _data_ShowUI = value; }
        } 
        
        private EData_BezierMoveByArrow _data_BezierMoveByArrow;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"data_BezierMoveByArrow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_BezierMoveByArrow data_BezierMoveByArrow
        {
            get { return _data_BezierMoveByArrow; }
            set { _data_BezierMoveByArrow = value; }
        }
        
        /// <summary>
        /// Holds a single ratio, unlike data_TimeSplitOutHit at tag 32, which carries two lists.
        /// </summary>
        private Edata_TimeOutHit _data_TimeOutHit;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"data_TimeOutHit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Edata_TimeOutHit data_TimeOutHit
        {
            get { return _data_TimeOutHit; }
            set { _data_TimeOutHit = value; }
        } 
        
        private EData_WalkAttack _data_WalkAttack;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"data_WalkAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_WalkAttack data_WalkAttack
        {
            get { return _data_WalkAttack; }
            set { _data_WalkAttack = value; }
        } 
        
        /// <summary>
        /// The property name orders its words differently from its type Edata_TimeOutSplitHit. The
        /// Name string in the attribute is metadata only, and tag 32 is what identifies the field.
        /// </summary>
        private Edata_TimeOutSplitHit _data_TimeSplitOutHit;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"data_TimeSplitOutHit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Edata_TimeOutSplitHit data_TimeSplitOutHit
        {
            get { return _data_TimeSplitOutHit; }
            set { _data_TimeSplitOutHit = value; }
        } 
        
        /// <summary>
        /// Cancel data is just another optional slot. Nothing here orders it relative to the other
        /// events in the section.
        /// </summary>
        private Edata_CancelSkillData _data_CancelSkillData;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"data_CancelSkillData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Edata_CancelSkillData data_CancelSkillData
        {
            get { return _data_CancelSkillData; }
            set { _data_CancelSkillData = value; }
        }
        
        /// <summary>
        /// The property name ends in Data while its type is EData_TalkDialog. Code must use both
        /// names as declared.
        /// </summary>
        private EData_TalkDialog _data_TalkDialogData;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"data_TalkDialogData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_TalkDialog data_TalkDialogData
        {
            get { return _data_TalkDialogData; }
            set { _data_TalkDialogData = value; }
        }
        
        /// <summary>
        /// Starts with a lowercase c and is separate from data_EnableChangeFace at tag 6. The two
        /// slots can both be set on the same event.
        /// </summary>
        private EData_ChangeFaceDir _data_changeFaceDir;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"data_changeFaceDir", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EData_ChangeFaceDir data_changeFaceDir
        {
            get { return _data_changeFaceDir; }
            set { _data_changeFaceDir = value; }
        }
        
        /// <summary>
        /// Each class keeps its own extension store. Unknown fields found inside a nested event
        /// therefore stay with that event object, not with the section that contains it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Dialogue payload: a text and an untilTime float. Nothing here relates untilTime to the
    /// event's startTime or to the section's totalTime.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_TalkDialog")]
    public class EData_TalkDialog : global::ProtoBuf.IExtensible
    {
        public EData_TalkDialog() {}
        
        /// <summary>
        /// An empty text equals the default and is not written. A message without it reads back as
        /// an empty string, not null.
        /// </summary>
        private string _talkContent = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"talkContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string talkContent
        {
            get { return _talkContent; }
            set { _talkContent = value; }
        }
        /// <summary>
        /// A value of 0 is omitted and reads back as 0, so "no time given" and "time 0" cannot be
        /// told apart after a round trip.
        /// </summary>
        private float _untilTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"untilTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float untilTime
        {
            get { return _untilTime; }
            set { _untilTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Payload made of two float lists, both readonly and filled by appending during
    /// deserialization.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Edata_TimeOutSplitHit")]
    public class Edata_TimeOutSplitHit : global::ProtoBuf.IExtensible
    {
        public Edata_TimeOutSplitHit() {}
        
        /// <summary>
        /// Without IsPacked, each float is written with its own key (1&lt;&lt;3)|5 = 13 plus four
        /// bytes. Three times therefore take 15 bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _showTimes = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(1, Name = @"showTimes", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> showTimes
        {
            get { return _showTimes; }
        }
        
        /// <summary>
        /// Nothing in this class makes showRatios the same length as showTimes or pairs the two
        /// lists by index. Any reader that indexes both together must check their lengths itself.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _showRatios = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(2, Name = @"showRatios", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> showRatios
        {
            get { return _showRatios; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Payload holding two action names as strings. Both default to empty, and an empty value is
    /// not written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_WalkAttack")]
    public class EData_WalkAttack : global::ProtoBuf.IExtensible
    {
        public EData_WalkAttack() {}
        
        private string _normalAction = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"normalAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string normalAction
        {
            get { return _normalAction; }
            set { _normalAction = value; }
        }
        /// <summary>
        /// Read and written independently of normalAction. An empty insteadAction reads back as an
        /// empty string, not null.
        /// </summary>
        private string _insteadAction = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"insteadAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string insteadAction
        {
            get { return _insteadAction; }
            set { _insteadAction = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Payload with a single float ratio. Nothing here limits its range.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Edata_TimeOutHit")]
    public class Edata_TimeOutHit : global::ProtoBuf.IExtensible
    {
        public Edata_TimeOutHit() {}
        
        /// <summary>
        /// A ratio of 0 is omitted on write and reads back as 0.
        /// </summary>
        private float _showRatio;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"showRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float showRatio
        {
            get { return _showRatio; }
            set { _showRatio = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Payload with a duration and three free-form string parameters. How the parameters are read
    /// depends entirely on the consuming code, since they have no type here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EData_ShowUI")]
    public class EData_ShowUI : global::ProtoBuf.IExtensible
    {
        public EData_ShowUI() {}
        
        private float _duration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        /// <summary>
        /// Each param string is optional on its own. A message carrying only param3 leaves param1
        /// and param2 as empty strings.
        /// </summary>
        private string _param1 = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private string _param2 = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }
        private string _param3 = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param3
        {
            get { return _param3; }
            set { _param3 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Pairs a required integer id with one optional event. Because it reuses PBSkillEventData, a
    /// trigger can carry any of the event's payload slots.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBSkillTrigger")]
    public class PBSkillTrigger : global::ProtoBuf.IExtensible
    {
        public PBSkillTrigger() {}
        
        private int _id;
        /// <summary>
        /// Required, so written even when 0: an id of 0 encodes as key 8 followed by the byte 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// A null eventData is not written, and a trigger read without one holds null here.
        /// </summary>
        private PBSkillEventData _eventData;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"eventData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBSkillEventData eventData
        {
            get { return _eventData; }
            set { _eventData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A three-float vector as a class, so it is shared by reference and can be null. Each
    /// component is omitted when 0. A zero vector therefore has an empty body, yet inside a parent
    /// it still costs a key and a zero length byte.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVector3")]
    public class PVector3 : global::ProtoBuf.IExtensible
    {
        public PVector3() {}
        
        private float _x;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        private float _y;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        private float _z;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float z
        {
            get { return _z; }
            set { _z = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A transform made of Euler angles, position and scale, plus a bone name string. Nothing here
    /// checks that the name is non-empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBindInfo")]
    public class PBindInfo : global::ProtoBuf.IExtensible
    {
        public PBindInfo() {}
        
        /// <summary>
        /// The constructor creates none of the three vectors, so a new PBindInfo holds null in all
        /// of them until they are assigned. The IsRequired flag on these members does not change
        /// that.
        /// </summary>
        private PVector3 _eulerAngle;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"eulerAngle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVector3 eulerAngle
        {
            get { return _eulerAngle; }
            set { _eulerAngle = value; }
        }
        /// <summary>
        /// With position set to a zero vector, the field encodes as key (2&lt;&lt;3)|2 = 18
        /// followed by length 0, which is two bytes.
        /// </summary>
        private PVector3 _position;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVector3 position
        {
            get { return _position; }
            set { _position = value; }
        }
        private PVector3 _scale;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"scale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVector3 scale
        {
            get { return _scale; }
            set { _scale = value; }
        }
        /// <summary>
        /// Optional, unlike the three vectors. An empty name is not written.
        /// </summary>
        private string _boneName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"boneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string boneName
        {
            get { return _boneName; }
            set { _boneName = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// One condition: an integer type with two float parameters. type is declared first but tagged
    /// 3, so on the wire it comes after param1 and param2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PCondition")]
    public class PCondition : global::ProtoBuf.IExtensible
    {
        public PCondition() {}
        
        /// <summary>
        /// A type of 0 equals the default and is not written. A condition of type 0 with both
        /// parameters at 0 therefore has an empty body.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private float _param1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private float _param2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"param2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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
  
    /// <summary>
    /// A list of conditions plus an integer code for how they combine. Nothing here applies the
    /// code or checks its range.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PGroupCondition")]
    public class PGroupCondition : global::ProtoBuf.IExtensible
    {
        public PGroupCondition() {}
        
        /// <summary>
        /// Readonly with no setter: deserializing appends to this list, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PCondition> _conditionList = new global::System.Collections.Generic.List<PCondition>();
        [global::ProtoBuf.ProtoMember(1, Name = @"conditionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PCondition> conditionList
        {
            get { return _conditionList; }
        }
        
        /// <summary>
        /// When the list is empty and this code is 0, the whole group encodes to zero bytes and
        /// reads back as an empty group with code 0.
        /// </summary>
        private int _conditionCombType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"conditionCombType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionCombType
        {
            get { return _conditionCombType; }
            set { _conditionCombType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
