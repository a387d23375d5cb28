/*
 * The camera, video, shake, UI and sound steps that NodeProto carries, and the numbers their
 * operateType and UI fields take. Times are milliseconds.
 */
namespace com.zalrivia.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CamareOperateproto")]
    public class CamareOperateproto : global::ProtoBuf.IExtensible
    {
        public CamareOperateproto() {}

        private string _opName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"opName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string opName
        {
            get { return _opName; }
            set { _opName = value; }
        }
        private readonly global::System.Collections.Generic.List<float> _cameraPos = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(2, Name = @"cameraPos", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> cameraPos
        {
            get { return _cameraPos; }
        }
        private readonly global::System.Collections.Generic.List<float> _cameraEula = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(3, Name = @"cameraEula", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> cameraEula
        {
            get { return _cameraEula; }
        }
        private int _moveTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"moveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moveTime
        {
            get { return _moveTime; }
            set { _moveTime = value; }
        }
        private float _filedView;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"filedView", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float filedView
        {
            get { return _filedView; }
            set { _filedView = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayVideoProto")]
    public class PlayVideoProto : global::ProtoBuf.IExtensible
    {
        public PlayVideoProto() {}

        private string _videoUrl = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"videoUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string videoUrl
        {
            get { return _videoUrl; }
            set { _videoUrl = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShakeCamareProto")]
    public class ShakeCamareProto : global::ProtoBuf.IExtensible
    {
        public ShakeCamareProto() {}

        private int _shakeLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"shakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shakeLevel
        {
            get { return _shakeLevel; }
            set { _shakeLevel = value; }
        }
        private int _shakeTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"shakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shakeTime
        {
            get { return _shakeTime; }
            set { _shakeTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OperateUIProto")]
    public class OperateUIProto : global::ProtoBuf.IExtensible
    {
        public OperateUIProto() {}

        private bool _openUI;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"openUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool openUI
        {
            get { return _openUI; }
            set { _openUI = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OperateSoundProto")]
    public class OperateSoundProto : global::ProtoBuf.IExtensible
    {
        public OperateSoundProto() {}

        private int _operateType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"operateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int operateType
        {
            get { return _operateType; }
            set { _operateType = value; }
        }
        private string _soundUrl = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"soundUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string soundUrl
        {
            get { return _soundUrl; }
            set { _soundUrl = value; }
        }
        private bool _openSound;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"openSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool openSound
        {
            get { return _openSound; }
            set { _openSound = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// OperateSoundProto.operateType: 1 switches the 2D sound source on or off, 3 plays soundUrl.
    /// </summary>
    public class OperateType
    {
        public const int OpenSound = 1;
        public const int StartPlay = 3;
    }

    /// <summary>
    /// MainView container bits: a plot hides or shows the base, second base and popup views.
    /// </summary>
    public class UiType
    {
        public const int Plotui = 7;
    }
}
