/*
 * Defines the sign-in messages. These are a request and reply for signing in on an indexID, a
 * request and reply for a make-up sign-in that can say whether to use a free chance, a request and
 * reply for claiming a reward by timesIndex, a month refresh sync and a login-day sync. Requests
 * carry only the index being acted on plus, for make-up sign-in, the isUseFree flag. Replies put
 * returnCode first, echo that index, and add counters such as curMonthTimes, costItemTimes and
 * useFreeTimes. SyncMonthRefresh carries the same two make-up counters as ReplenishSignInRet plus
 * a signInTimesReward list, and every message keeps undeclared fields in its own extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace signIn
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SignIn")]
    public class SignIn : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This is the request's only field. Because it is required, an indexID of 0 is still
        /// written.
        /// </summary>
        private uint _indexID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"indexID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint indexID
        {
            get { return _indexID; }
            set { _indexID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SignInRet")]
    public class SignInRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Echoes the request's index at tag 2, after returnCode, so the reply names the index it
        /// concerns.
        /// </summary>
        private uint _indexID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"indexID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint indexID
        {
            get { return _indexID; }
            set { _indexID = value; }
        }
        /// <summary>
        /// Required, so it is always present in the reply, even when 0.
        /// </summary>
        private uint _curMonthTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"curMonthTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint curMonthTimes
        {
            get { return _curMonthTimes; }
            set { _curMonthTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReplenishSignIn")]
    public class ReplenishSignIn : global::ProtoBuf.IExtensible
    {
        private uint _indexID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"indexID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint indexID
        {
            get { return _indexID; }
            set { _indexID = value; }
        }
        /// <summary>
        /// Required bool written as a varint, so false is sent explicitly as 0 rather than omitted.
        /// </summary>
        private bool _isUseFree;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"isUseFree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isUseFree
        {
            get { return _isUseFree; }
            set { _isUseFree = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReplenishSignInRet")]
    public class ReplenishSignInRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _indexID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"indexID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint indexID
        {
            get { return _indexID; }
            set { _indexID = value; }
        }
        /// <summary>
        /// costItemTimes and useFreeTimes travel here at tags 3 and 4, while SyncMonthRefresh
        /// carries fields of the same names at tags 2 and 3. Code copying between the two must
        /// therefore go by property, not by tag.
        /// </summary>
        private uint _costItemTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"costItemTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint costItemTimes
        {
            get { return _costItemTimes; }
            set { _costItemTimes = value; }
        }
        private uint _useFreeTimes;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"useFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint useFreeTimes
        {
            get { return _useFreeTimes; }
            set { _useFreeTimes = value; }
        }
        /// <summary>
        /// Tag 5 here but tag 3 in SignInRet. Each message has its own numbering, so the same name
        /// does not imply the same tag.
        /// </summary>
        private uint _curMonthTimes;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"curMonthTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint curMonthTimes
        {
            get { return _curMonthTimes; }
            set { _curMonthTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReceiveTimesReward")]
    public class ReceiveTimesReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single required uint set by the caller. This class does not check it against any range
        /// or list.
        /// </summary>
        private uint _timesIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"timesIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint timesIndex
        {
            get { return _timesIndex; }
            set { _timesIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReceiveTimesRewardRet")]
    public class ReceiveTimesRewardRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Echoed back after returnCode at tag 2, in the same way SignInRet returns indexID.
        /// </summary>
        private uint _timesIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"timesIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint timesIndex
        {
            get { return _timesIndex; }
            set { _timesIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SyncMonthRefresh")]
    public class SyncMonthRefresh : global::ProtoBuf.IExtensible
    {
        private uint _indexID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"indexID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint indexID
        {
            get { return _indexID; }
            set { _indexID = value; }
        }
        /// <summary>
        /// Same counters as in ReplenishSignInRet, each numbered one lower because this message has
        /// no returnCode at tag 1.
        /// </summary>
        private uint _costItemTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"costItemTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint costItemTimes
        {
            get { return _costItemTimes; }
            set { _costItemTimes = value; }
        }
        private uint _useFreeTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"useFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint useFreeTimes
        {
            get { return _useFreeTimes; }
            set { _useFreeTimes = value; }
        }
        /// <summary>
        /// Repeated uint with no packing set, so each entry is its own tagged varint. On
        /// deserialization the list, which has no setter, collects every entry in wire order,
        /// duplicates included, and an empty list means the message carries no tag 4 at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _signInTimesReward = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(4, Name = @"signInTimesReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> signInTimesReward
        {
            get { return _signInTimesReward; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SyncLoginDays")]
    public class SyncLoginDays : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single required counter, so a value of 0 is still sent.
        /// </summary>
        private uint _loginDays;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"loginDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint loginDays
        {
            get { return _loginDays; }
            set { _loginDays = value; }
        }
        /// <summary>
        /// Keeps any fields of a SyncLoginDays message beyond loginDays, so a newer sender's extra
        /// fields survive a rewrite by this class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
