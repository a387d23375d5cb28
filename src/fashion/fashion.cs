/*
 * Defines the messages for giving an appearance item. A report names an item, a request names an
 * appearance, and the reply to each carries a status code, the appearance id and an optional
 * state. Only the request's reply adds an end time, encoded as a signed value. The classes are
 * plain holders that protobuf-net reads and writes by field number, with no shared state or call
 * order.
 */
namespace fashion
{
    using System;
    using ProtoBuf;

    /// <summary>
    /// Names an item by id. The field is required, so it is sent even when the id is 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ItemGiveSurfaceReport")]
    public class ItemGiveSurfaceReport : IExtensible {
        private uint _itemID;
        [ProtoMember(1, IsRequired = true, Name = @"itemID", DataFormat = DataFormat.TwosComplement)]
        public uint itemID {
            get { return _itemID; }
            set { _itemID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"ItemGiveSurfaceReportRet")]
    public class ItemGiveSurfaceReportRet : IExtensible {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _surfaceID;
        [ProtoMember(2, IsRequired = true, Name = @"surfaceID", DataFormat = DataFormat.TwosComplement)]
        public uint surfaceID {
            get { return _surfaceID; }
            set { _surfaceID = value; }
        }
        /// <summary>
        /// Optional with default 0, so a reply whose state is 0 leaves tag 3 off, and the reader
        /// gets 0 either way.
        /// </summary>
        private uint _state = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint state {
            get { return _state; }
            set { _state = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"ItemGiveSurface")]
    public class ItemGiveSurface : IExtensible {
        private uint _surfaceID;
        [ProtoMember(1, IsRequired = true, Name = @"surfaceID", DataFormat = DataFormat.TwosComplement)]
        public uint surfaceID {
            get { return _surfaceID; }
            set { _surfaceID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply to ItemGiveSurface. Unlike ItemGiveSurfaceReportRet it also requires endTime, so tag 4
    /// is written even when it is 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ItemGiveSurfaceRet")]
    public class ItemGiveSurfaceRet : IExtensible {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _surfaceID;
        [ProtoMember(2, IsRequired = true, Name = @"surfaceID", DataFormat = DataFormat.TwosComplement)]
        public uint surfaceID {
            get { return _surfaceID; }
            set { _surfaceID = value; }
        }
        private uint _state = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint state {
            get { return _state; }
            set { _state = value; }
        }
        private int _endTime;
        /// <summary>
        /// ZigZag maps signed values to unsigned ones before varint encoding, so small negative
        /// numbers stay short: 0 becomes 0, -1 becomes 1, 1 becomes 2, -2 becomes 3. A peer
        /// decoding tag 4 as a plain varint would read these values wrongly.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"endTime", DataFormat = DataFormat.ZigZag)]
        public int endTime {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
