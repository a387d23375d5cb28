/*
 * Defines three protobuf-net message contracts whose fields are all required unsigned varints.
 * GetBeforeRoundAwards carries only an awardID. ChooseRoundAwardsRet and GetBeforeRoundAwardsRet
 * each carry returnCode, round, poolType and awardID under tags 1 to 4. Because every field is
 * required, each one is written even when it is zero. Each class keeps unrecognised fields in a
 * lazily created extension object, so they survive a decode and re-encode.
 */
namespace challengeBook
{
    using ProtoBuf;
    using System;

    /// <summary>
    /// Field names and tags match GetBeforeRoundAwardsRet exactly, so bytes written by either class
    /// decode cleanly as the other.
    /// </summary>
    [Serializable, ProtoContract(Name="ChooseRoundAwardsRet")]
    public class ChooseRoundAwardsRet : IExtensible
    {
        private uint _returnCode;
        private uint _round;
        private uint _poolType;
        private uint _awardID;
        private IExtension extensionObject;

        /// <summary>
        /// Declared first but carries tag 3. The tag number, not the position in the class,
        /// identifies the field in the encoding, so renumbering breaks compatibility with data
        /// already encoded.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="poolType", DataFormat=DataFormat.TwosComplement)]
        public uint poolType
        {
            get { return  this._poolType; }
            set { this._poolType = value; }
        }

        /// <summary>
        /// IsRequired forces the value into the output even at 0, so a zero returnCode is still
        /// sent as two bytes: key 0x08 and value 0x00.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return  this._returnCode; }
            set { this._returnCode = value; }
        }

        [ProtoMember(2, IsRequired=true, Name="round", DataFormat=DataFormat.TwosComplement)]
        public uint round
        {
            get { return  this._round; }
            set { this._round = value; }
        }

        [ProtoMember(4, IsRequired=true, Name="awardID", DataFormat=DataFormat.TwosComplement)]
        public uint awardID
        {
            get { return  this._awardID; }
            set { this._awardID = value; }
        }

        /// <summary>
        /// Hands protobuf-net the slot that holds unknown fields; the extension object is created
        /// only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="GetBeforeRoundAwards")]
    public class GetBeforeRoundAwards : IExtensible
    {
        private uint _awardID;
        private IExtension extensionObject;

        /// <summary>
        /// This is the message's only field, and because it is required an awardID of 0 is still
        /// encoded rather than left out.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="awardID", DataFormat=DataFormat.TwosComplement)]
        public uint awardID
        {
            get { return  this._awardID; }
            set { this._awardID = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="GetBeforeRoundAwardsRet")]
    public class GetBeforeRoundAwardsRet : IExtensible
    {
        private uint _returnCode;
        private uint _round;
        private uint _poolType;
        private uint _awardID;
        private IExtension extensionObject;

        [ProtoMember(3, IsRequired=true, Name="poolType", DataFormat=DataFormat.TwosComplement)]
        public uint poolType
        {
            get { return  this._poolType; }
            set { this._poolType = value; }
        }

        [ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return  this._returnCode; }
            set { this._returnCode = value; }
        }

        [ProtoMember(2, IsRequired=true, Name="round", DataFormat=DataFormat.TwosComplement)]
        public uint round
        {
            get { return  this._round; }
            set { this._round = value; }
        }

        [ProtoMember(4, IsRequired=true, Name="awardID", DataFormat=DataFormat.TwosComplement)]
        public uint awardID
        {
            get { return  this._awardID; }
            set { this._awardID = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
