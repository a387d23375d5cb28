/*
 * Describes daily login gifts with three protobuf-net contracts. The first is a per-day gift entry
 * with its award items and two display strings, the second is a claim message naming a day, and
 * the third is a reply that carries only a return code. The day value links a gift entry to a
 * claim. Because the reply does not repeat it, the caller has to remember which day it asked for
 * when the return code arrives.
 */
namespace goOnlineGift
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GoOnlineGiftInfo")]
  public class GoOnlineGiftInfo : global::ProtoBuf.IExtensible
  {
    public GoOnlineGiftInfo() {}
    
    private uint _day;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint day
    {
      get { return _day; }
      set { _day = value; }
    }
    /// <summary>
    /// awards has no setter and is filled in place by adding elements. A day with no awards reads
    /// back as an empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.SimpleItem> awards
    {
      get { return _awards; }
    }
  
    /// <summary>
    /// Both strings start as "" and have "" as their default. Empty values are therefore not
    /// written, and missing ones read back as "" rather than null, so UI code can use them without
    /// a null check.
    /// </summary>
    private string _titleStr = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"titleStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string titleStr
    {
      get { return _titleStr; }
      set { _titleStr = value; }
    }
    private string _adStr = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"adStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string adStr
    {
      get { return _adStr; }
      set { _adStr = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ReceiveAward")]
  public class ReceiveAward : global::ProtoBuf.IExtensible
  {
    public ReceiveAward() {}
    
    /// <summary>
    /// day is required, so a claim always carries it, even day 0, which is written as 08 00.
    /// </summary>
    private uint _day;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint day
    {
      get { return _day; }
      set { _day = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ReceiveAwardRet")]
  public class ReceiveAwardRet : global::ProtoBuf.IExtensible
  {
    public ReceiveAwardRet() {}
    
    private uint _returnCode;
    /// <summary>
    /// The reply's only field is the return code, required and written even when 0. Nothing in it
    /// names the day being answered.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
