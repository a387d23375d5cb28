/*
 * Request naming the galaxy whose plate level should be raised; the field is required, so
 * protobuf-net writes it as varint field 1 every time, even when the galaxy is 0.
 */
using System;
using ProtoBuf;
namespace horoscope
{
    [Serializable, ProtoContract(Name = @"PlateUpLevel")]
    public class PlateUpLevel : IExtensible
    {
        private uint _galaxy;
        [ProtoMember(1, IsRequired = true, Name = @"galaxy", DataFormat = DataFormat.TwosComplement)]
        public uint galaxy
        {
            get { return _galaxy; }
            set { _galaxy = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
