/*
 * Defines request and reply contracts for the fishing feature. Each request carries the id to act
 * on, and its matching reply carries a required returnCode followed by optional echoes of that id
 * and the result. UnlockFishingSpot pairs with UnlockFishingSpotRet, StrongFishingTackle with
 * StrongFishingTackleRet, and RefineFishingTackle with RefineFishingTackleRet, whose refineAttrs
 * list holds role.RefineAttr entries. Nothing inside these classes links a reply to its request
 * beyond the echoed id.
 */
namespace fishing
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockFishingSpot")]
  public partial class UnlockFishingSpot : global::ProtoBuf.IExtensible
  {
    private uint _spotID;

    public UnlockFishingSpot() {}
    /// <summary>
    /// spotID is required, so even 0 is written (0x08 0x00). A request never encodes to an empty
    /// message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"spotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint spotID
    {
      get { return _spotID; }
      set { _spotID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockFishingSpotRet")]
  public partial class UnlockFishingSpotRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    private uint _spotID;

    public UnlockFishingSpotRet() {}

    /// <summary>
    /// returnCode is required and always written, while spotID is optional. A reply with spotID 0
    /// leaves tag 2 out entirely and decodes back to 0, so 0 cannot be told apart from an absent
    /// id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"spotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint spotID
    {
      get { return _spotID; }
      set { _spotID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrongFishingTackle")]
  public partial class StrongFishingTackle : global::ProtoBuf.IExtensible
  {
    private uint _tackleID;

    public StrongFishingTackle() {}
    /// <summary>
    /// tackleID is required in the request, so it is always sent even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tackleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tackleID
    {
      get { return _tackleID; }
      set { _tackleID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrongFishingTackleRet")]
  public partial class StrongFishingTackleRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    private uint _tackleID;
    private uint _strongLevel;

    public StrongFishingTackleRet() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tackleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tackleID
    {
      get { return _tackleID; }
      set { _tackleID = value; }
    }
    /// <summary>
    /// strongLevel is optional, so a level of 0 is omitted and reads back as 0. A reader that needs
    /// to tell "no level reported" from "level 0" cannot do so from this message alone.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"strongLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint strongLevel
    {
      get { return _strongLevel; }
      set { _strongLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefineFishingTackle")]
  public partial class RefineFishingTackle : global::ProtoBuf.IExtensible
  {
    private uint _tackleID;
    private bool _useCost2;

    public RefineFishingTackle() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tackleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tackleID
    {
      get { return _tackleID; }
      set { _tackleID = value; }
    }
    /// <summary>
    /// useCost2 is required, so false is written as well (0x10 0x00) rather than dropped, as it
    /// would be for an optional bool.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"useCost2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool useCost2
    {
      get { return _useCost2; }
      set { _useCost2 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefineFishingTackleRet")]
  public partial class RefineFishingTackleRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    private uint _tackleID;
    /// <summary>
    /// This readonly list receives decoded role.RefineAttr entries by Add. It is empty, never null,
    /// when the reply carries none, and reusing an instance for a second decode appends to the
    /// earlier entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<role.RefineAttr> _refineAttrs = new global::System.Collections.Generic.List<role.RefineAttr>();

    public RefineFishingTackleRet() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tackleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tackleID
    {
      get { return _tackleID; }
      set { _tackleID = value; }
    }
    [global::ProtoBuf.ProtoMember(3, Name = @"refineAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.RefineAttr> refineAttrs
    {
      get { return _refineAttrs; }
    }

    /// <summary>
    /// Lazily holds tags this class does not declare, so they are written back out when the object
    /// is re-serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
