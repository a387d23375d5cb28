/*
 * Contracts for achievement goals. A shared GoalInfo record carries a task id, a count and a
 * finish time, and is embedded in the goal-finished and goal-accepted pushes. Claiming a reward is
 * a request with one id and a reply with a result code, the id and an optional role.Awards, while
 * sharing and the detail query each pair a request with a reply of role counts. All numeric fields
 * are varints, and optional ones equal to 0 are not written, so a zero and an absent value cannot
 * be told apart after decoding.
 */
using ProtoBuf;
using role;

namespace achievement
{
    /// <summary>成就目标进度协议</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GoalInfo")]
    public partial class GoalInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All three fields are optional with default 0, so a GoalInfo with nothing set serializes
        /// to zero bytes and still decodes into a valid object.
        /// </summary>
        private uint _taskID;
        private uint _count;
        private uint _finishedTime;
        private global::ProtoBuf.IExtension extensionObject;
        public GoalInfo() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint taskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }
        /// <summary>
        /// A count of 0 is omitted; small counts like 5 take one byte after the tag, and 200 takes
        /// two.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// A finishedTime of 0 is not sent and reads back as 0, the same as a goal with no finish
        /// time set.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"finishedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint finishedTime
        {
            get { return _finishedTime; }
            set { _finishedTime = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>领取奖励</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GetGoalAward")]
    public partial class GetGoalAward : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private global::ProtoBuf.IExtension extensionObject;
        public GetGoalAward() { }

        /// <summary>
        /// Required, so the request always carries the id even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>领取返回</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GetGoalAwardRet")]
    public partial class GetGoalAwardRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        private uint _id;
        /// <summary>
        /// Starts null and is skipped on write while null, so any reply may arrive without awards;
        /// the property stays null unless tag 3 was present.
        /// </summary>
        private role.Awards _awards = null;
        private global::ProtoBuf.IExtension extensionObject;
        public GetGoalAwardRet() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Unlike GetGoalAward.id, this echo is optional, so a reply for id 0 and a reply with no
        /// id decode the same.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Encoded as a length-prefixed nested message; the role.Awards contract determines its
        /// contents.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Awards awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>完成目标推送</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GoalFinishNTF")]
    public partial class GoalFinishNTF : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Shared with GoalAcceptNTF, which also wraps one GoalInfo at tag 1 as a nested
        /// length-prefixed message. The two pushes therefore have identical bytes, and only the
        /// message type the reader picks tells finish from accept.
        /// </summary>
        private achievement.GoalInfo _goalInfo;
        private global::ProtoBuf.IExtension extensionObject;
        public GoalFinishNTF() { }

        /// <summary>
        /// Required, so when set the goal record is written even if all its fields are zero, as an
        /// empty nested message of length 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"goalInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public achievement.GoalInfo goalInfo
        {
            get { return _goalInfo; }
            set { _goalInfo = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>获得目标推送</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GoalAcceptNTF")]
    public partial class GoalAcceptNTF : global::ProtoBuf.IExtensible
    {
        private achievement.GoalInfo _goalInfo;
        private global::ProtoBuf.IExtension extensionObject;
        public GoalAcceptNTF() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"goalInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public achievement.GoalInfo goalInfo
        {
            get { return _goalInfo; }
            set { _goalInfo = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>分享</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"Share")]
    public partial class Share : global::ProtoBuf.IExtensible
    {
        private uint _taskID;
        private global::ProtoBuf.IExtension extensionObject;
        public Share() { }

        /// <summary>
        /// Optional, so sharing task 0 sends an empty message, identical to a Share with no task
        /// set.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint taskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>分享</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ShareRet")]
    public partial class ShareRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// totalRoleCount sits at tag 1 here and in GetInfoRet, but targetPointRoleCount is tag 3
        /// here and tag 2 there. Decoding a ShareRet payload as GetInfoRet would read
        /// finishTargetRoleCount as targetPointRoleCount and keep tag 3 only as an unknown field.
        /// </summary>
        private uint _totalRoleCount;
        private uint _finishTargetRoleCount;
        private uint _targetPointRoleCount;
        private global::ProtoBuf.IExtension extensionObject;
        public ShareRet() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"totalRoleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint totalRoleCount
        {
            get { return _totalRoleCount; }
            set { _totalRoleCount = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"finishTargetRoleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint finishTargetRoleCount
        {
            get { return _finishTargetRoleCount; }
            set { _finishTargetRoleCount = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"targetPointRoleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint targetPointRoleCount
        {
            get { return _targetPointRoleCount; }
            set { _targetPointRoleCount = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>详情</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GetInfo")]
    public partial class GetInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries no fields, so it serializes to zero bytes; only extension data, if any was
        /// attached, would add content.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        public GetInfo() { }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>详情返回</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GetInfoRet")]
    public partial class GetInfoRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Reply to the empty GetInfo; both counts are optional, so a reply of all zeros is empty
        /// on the wire.
        /// </summary>
        private uint _totalRoleCount;
        private uint _targetPointRoleCount;
        private global::ProtoBuf.IExtension extensionObject;
        public GetInfoRet() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"totalRoleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint totalRoleCount
        {
            get { return _totalRoleCount; }
            set { _totalRoleCount = value; }
        }
        /// <summary>
        /// Tag 2 here, not the tag 3 used for the same name in ShareRet.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"targetPointRoleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint targetPointRoleCount
        {
            get { return _targetPointRoleCount; }
            set { _targetPointRoleCount = value; }
        }
        /// <summary>
        /// Created on demand for tags this class does not declare, letting such fields survive a
        /// decode and re-encode.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
