/*
 * The skill act table (the SkillActInfo config, keyed by skillId): an act's sections and triggers
 * as the action timeline plays them.
 */
namespace PBFightConfig
{
    /// <summary>
    /// The table's root message: the whole table reads as one object, and dataList holds one
    /// PBSkillActInfo per row in the order the rows were written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DB_PBSkillActInfo")]
    public class DB_PBSkillActInfo : global::ProtoBuf.IExtensible
    {
        public DB_PBSkillActInfo() {}

        /// <summary>
        /// Readonly and get-only, so protobuf-net fills this same list while reading. Each row
        /// arrives as its own length-delimited entry under field 1 and is appended in file order. A
        /// fresh read starts empty, and two rows with the same skillId stay as two separate rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBSkillActInfo> _dataList = new global::System.Collections.Generic.List<PBSkillActInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBSkillActInfo> dataList
        {
            get { return _dataList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Fields met while reading that this class does not declare are kept here and written back
        /// out, so a table carrying extra fields passes through a read and rewrite without losing
        /// them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// cacheHit above 0 holds the act's hit notices back; a positive cancelReleaseTime is where a
    /// non-forced cancel moves the timeline to instead of stopping.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBSkillActInfo")]
    public class PBSkillActInfo : global::ProtoBuf.IExtensible
    {
        public PBSkillActInfo() {}

        private int _skillId;
        /// <summary>
        /// Field 1 is a plain varint with key byte 0x08, so skillId 300 goes out as 08 AC 02. With
        /// a DefaultValue of 0, a zero id is not written at all and still reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        private readonly global::System.Collections.Generic.List<PBSkillSectionData> _sectionList = new global::System.Collections.Generic.List<PBSkillSectionData>();
        [global::ProtoBuf.ProtoMember(2, Name = @"sectionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBSkillSectionData> sectionList
        {
            get { return _sectionList; }
        }
        private readonly global::System.Collections.Generic.List<PBSkillTrigger> _triggerList = new global::System.Collections.Generic.List<PBSkillTrigger>();
        [global::ProtoBuf.ProtoMember(3, Name = @"triggerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBSkillTrigger> triggerList
        {
            get { return _triggerList; }
        }
        private int _cacheHit;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cacheHit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cacheHit
        {
            get { return _cacheHit; }
            set { _cacheHit = value; }
        }
        private float _cancelReleaseTime;
        /// <summary>
        /// FixedSize writes the float as four bytes after key 0x2D (field 5, wire type 5), whatever
        /// its value, except that 0 is left out under its DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"cancelReleaseTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float cancelReleaseTime
        {
            get { return _cancelReleaseTime; }
            set { _cancelReleaseTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
