/*
 * A story table (the StoryPlot and AnimationPlot configs): each story has a trigger, its nodes and
 * a callback run at its end. The enums and constants below name the values of NodeProto.nodeType,
 * FinishCallBackProto.backType and the executor and object types that the story code tests.
 */
namespace com.zalrivia.proto
{
    /// <summary>
    /// The root of a story table. The storys list is not keyed, so finding a story by storyID means
    /// scanning it. Nothing here stops two entries from sharing an id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StoryProto")]
    public class StoryProto : global::ProtoBuf.IExtensible
    {
        public StoryProto() {}

        /// <summary>
        /// Read-only list: deserializing into a reused StoryProto appends stories after those
        /// already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SingleStoryProto> _storys = new global::System.Collections.Generic.List<SingleStoryProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"storys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SingleStoryProto> storys
        {
            get { return _storys; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// nodeList[i] is the node with nodeID i + 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SingleStoryProto")]
    public class SingleStoryProto : global::ProtoBuf.IExtensible
    {
        public SingleStoryProto() {}

        /// <summary>
        /// A storyID of 0 is the default and is not written, so it is indistinguishable from an
        /// absent id.
        /// </summary>
        private int _storyID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"storyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int storyID
        {
            get { return _storyID; }
            set { _storyID = value; }
        }
        /// <summary>
        /// Null when tag 2 is absent, because the default is null rather than an empty
        /// TriggerProto. Callers must check for null before reading triggerType.
        /// </summary>
        private TriggerProto _trigger;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"trigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TriggerProto trigger
        {
            get { return _trigger; }
            set { _trigger = value; }
        }
        /// <summary>
        /// Repeated messages are written and read back in list order, which is what makes the
        /// index-to-nodeID rule above hold. For example, the third node read (index 2) is nodeID 3,
        /// and inserting a node earlier in the data shifts every later id.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NodeProto> _nodeList = new global::System.Collections.Generic.List<NodeProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"nodeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NodeProto> nodeList
        {
            get { return _nodeList; }
        }
        /// <summary>
        /// Null when the story has no tag 4. In that case there is no end callback to run.
        /// </summary>
        private FinishCallBackProto _callback;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"callback", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FinishCallBackProto callback
        {
            get { return _callback; }
            set { _callback = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// triggerType 1 fills taskTrigger, 2 clickTrigger and 3 moveTrigger; the story waits until
    /// every story in preStorys has been triggered.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TriggerProto")]
    public class TriggerProto : global::ProtoBuf.IExtensible
    {
        public TriggerProto() {}

        /// <summary>
        /// triggerType and the three trigger messages are separate optional fields. The format
        /// itself does not force only the matching sub-message to be present.
        /// </summary>
        private int _triggerType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"triggerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int triggerType
        {
            get { return _triggerType; }
            set { _triggerType = value; }
        }
        private TaskTriggerProto _taskTrigger;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"taskTrigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TaskTriggerProto taskTrigger
        {
            get { return _taskTrigger; }
            set { _taskTrigger = value; }
        }
        private ClickTriggerProto _clickTrigger;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"clickTrigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ClickTriggerProto clickTrigger
        {
            get { return _clickTrigger; }
            set { _clickTrigger = value; }
        }
        private MoveTriggerProto _moveTrigger;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"moveTrigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MoveTriggerProto moveTrigger
        {
            get { return _moveTrigger; }
            set { _moveTrigger = value; }
        }
        /// <summary>
        /// Story ids packed as varints, one tag per element. An empty list makes the "every story
        /// has been triggered" condition true at once.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _preStorys = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name = @"preStorys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> preStorys
        {
            get { return _preStorys; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The stored numbers are what the configs contain, so changing any value here misreads
    /// existing data.
    /// </summary>
    public enum node_type
    {
        NODE_TYPE_ACTION = 1,
        NODE_TYPE_GAMEOBJECT = 2,
        NODE_TYPE_DIALOG = 4,
        NODE_TYPE_CAMERA = 5,
        NODE_TYPE_VIDEO = 6,
        NODE_TYPE_SHAKECAMERA = 7,
        NODE_TYPE_UI = 8,
        NODE_TYPE_SOUND = 9,
    }

    /// <summary>
    /// The values of FinishCallBackProto.backType. They are numbered like node_type, so the stored
    /// integers must stay fixed.
    /// </summary>
    public enum STORYCALLBACKTYPE
    {
        TYPE_CREATE_MONSTER = 1,
        TYPE_DELETE_MONSTER = 2,
        TYPE_HERO_POSITION = 3,
        TYPE_FINISH_STORY = 5,
    }

    /// <summary>
    /// Executor and object type 101 is a scene effect, as StoryObjectType.OBJECT_SCENE_EFFECT.
    /// </summary>
    public static class KindsType
    {
        /// <summary>
        /// 101 is also ExecutorType.ET_WORLD and ObjectType.Effect. An int compared against any of
        /// the three matches the same value.
        /// </summary>
        public const int OperateEffect = 101;
    }

    public enum ExecutorType
    {
        ET_WORLD = 101,
    }

    public enum ObjectType
    {
        Effect = 101,
    }
}
