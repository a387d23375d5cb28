/*
 * Carries treasure-hunt map positions. Info holds two required flags, isAll and isRefresh, plus a
 * list of MapPosInfo, each with a map type ID, an end time and a list of position indices. All
 * scalars are IsRequired, so both flags and every mapTypeID and endTime are written even when
 * false or 0.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace treasureHunt
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Info")]
    public partial class Info : IExtensible
    {
        /// <summary>
        /// Parameterless constructor used by protobuf-net. mapPosInfoList is already allocated
        /// here.
        /// </summary>
        public Info() {}
        
        /// <summary>
        /// Required bool, so tag 1 is written even when false, taking one key byte and one value
        /// byte.
        /// </summary>
        private bool _isAll;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isAll", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAll
        {
            get { return _isAll; }
            set { _isAll = value; }
        }
        /// <summary>
        /// One MapPosInfo per tag-2 record, appended in place. The list may be empty while both
        /// flags are still sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MapPosInfo> _mapPosInfoList = new global::System.Collections.Generic.List<MapPosInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"mapPosInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MapPosInfo> mapPosInfoList
        {
            get { return _mapPosInfoList; }
        }
        
        private bool _isRefresh;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isRefresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isRefresh
        {
            get { return _isRefresh; }
            set { _isRefresh = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MapPosInfo")]
        public partial class MapPosInfo : IExtensible
        {

            /// <summary>
            /// MapPosInfo is nested in Info, so its tags 1 to 3 are independent of Info's tags.
            /// </summary>
            private uint _mapTypeID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mapTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint mapTypeID
            {
                get { return _mapTypeID; }
                set { _mapTypeID = value; }
            }
            private uint _endTime;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint endTime
            {
                get { return _endTime; }
                set { _endTime = value; }
            }
            /// <summary>
            /// Repeated uints without IsPacked. Each index gets its own tag-3 key, and duplicates
            /// are kept as sent.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _posIndexList = new global::System.Collections.Generic.List<uint>();
            [global::ProtoBuf.ProtoMember(3, Name=@"posIndexList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> posIndexList
            {
                get { return _posIndexList; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
