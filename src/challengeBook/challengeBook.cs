/*
 * Declares protobuf-net message classes for challenge goals and round rewards: a goal-finished
 * notice, a goal award request and its reply, a round award list reply and a round award choice.
 * Every scalar field is marked IsRequired, so values are written even at 0, and no DefaultValue
 * attributes appear, which is why System.ComponentModel is not imported.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace challengeBook
{
    /// <summary>
    /// Carries typeID and count together. A count of 0 is still sent, because the field is
    /// required.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GoalFinishNtf")]
    public class GoalFinishNtf : IExtensible
    {
        private uint _typeID;
        [ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private uint _count;
        [ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request keyed only by typeID. GetGoalAwardsRet returns the same typeID at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetGoalAwards")]
    public class GetGoalAwards : IExtensible
    {
        private uint _typeID;
        [ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Repeats the requested typeID after returnCode, so the handler knows which goal the code
    /// refers to without other state.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetGoalAwardsRet")]
    public class GetGoalAwardsRet : IExtensible
    {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _typeID;
        [ProtoMember(2, IsRequired = true, Name = @"typeID", DataFormat = DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"GetRoundAwardsRet")]
    public class GetRoundAwardsRet : IExtensible
    {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Getter-only and never null, so a reply with no IDs still gives an empty list. Entries
        /// keep the order they were written in.
        /// </summary>
        private readonly List<uint> _awardIDs = new List<uint>();
        [ProtoMember(2, Name = @"awardIDs", DataFormat = DataFormat.TwosComplement)]
        public List<uint> awardIDs
        {
            get { return _awardIDs; }
        }
        private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both round and awardID are required, so choosing round 0 or award 0 still writes each field
    /// explicitly.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChooseRoundAwards")]
    public class ChooseRoundAwards : IExtensible
    {
        private uint _round;
        [ProtoMember(1, IsRequired = true, Name = @"round", DataFormat = DataFormat.TwosComplement)]
        public uint round
        {
            get { return _round; }
            set { _round = value; }
        }
        private uint _awardID;
        [ProtoMember(2, IsRequired = true, Name = @"awardID", DataFormat = DataFormat.TwosComplement)]
        public uint awardID
        {
            get { return _awardID; }
            set { _awardID = value; }
        }
        private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
