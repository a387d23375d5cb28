/*
 * Defines the messages for a special zone. An entry request names a group and child id, its reply
 * holds only a status code, a sync message adds a start time to the same two ids, and a potion
 * request names a type. Every field is required and unsigned, so each is always written and none
 * can be negative. The classes are passive holders that protobuf-net reads and writes by field
 * number.
 */
namespace fairyLand
{
    using System;
    using ProtoBuf;

    /// <summary>
    /// groupID and childID are tags 1 and 2 here but tags 2 and 3 in SyncRaidInfo, so the two
    /// messages cannot be decoded as each other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EnterFairyLand")]
    public class EnterFairyLand : IExtensible {
        private uint _groupID;
        [ProtoMember(1, IsRequired = true, Name = @"groupID", DataFormat = DataFormat.TwosComplement)]
        public uint groupID {
            get { return _groupID; }
            set { _groupID = value; }
        }
        private uint _childID;
        [ProtoMember(2, IsRequired = true, Name = @"childID", DataFormat = DataFormat.TwosComplement)]
        public uint childID {
            get { return _childID; }
            set { _childID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"EnterFairyLandRet")]
    public class EnterFairyLandRet : IExtensible {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"SyncRaidInfo")]
    public class SyncRaidInfo : IExtensible {
        private uint _startTime;
        /// <summary>
        /// Unsigned 32-bit varint: values up to 127 take one byte and the largest value takes five.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"startTime", DataFormat = DataFormat.TwosComplement)]
        public uint startTime {
            get { return _startTime; }
            set { _startTime = value; }
        }
        private uint _groupID;
        [ProtoMember(2, IsRequired = true, Name = @"groupID", DataFormat = DataFormat.TwosComplement)]
        public uint groupID {
            get { return _groupID; }
            set { _groupID = value; }
        }
        private uint _childID;
        [ProtoMember(3, IsRequired = true, Name = @"childID", DataFormat = DataFormat.TwosComplement)]
        public uint childID {
            get { return _childID; }
            set { _childID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has a single required field, so even type 0 is sent, as the two bytes 0x08 0x00.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UsePotion")]
    public class UsePotion : IExtensible {
        private uint _typeID;
        [ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = DataFormat.TwosComplement)]
        public uint typeID {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
