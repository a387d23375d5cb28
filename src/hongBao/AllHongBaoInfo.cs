/*
 * Bundles two repeated lists of NewHongBao, world and faction, into one message as fields 1 and 2.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace hongBao
{
  [Serializable, ProtoContract(Name = @"AllHongBaoInfo")]
  public class AllHongBaoInfo : IExtensible
  {
    /// <summary>
    /// Created with the object and exposed without a setter, so it is never null; protobuf-net
    /// appends each decoded element through the getter. Decoding into an existing instance adds to
    /// what it already holds, and an empty list writes nothing.
    /// </summary>
    private readonly List<hongBao.NewHongBao> _worldHongBao = new List<hongBao.NewHongBao>();
    [ProtoMember(1, Name=@"worldHongBao", DataFormat = DataFormat.Default)]
    public List<hongBao.NewHongBao> worldHongBao
    {
      get { return _worldHongBao; }
    }

    private readonly List<hongBao.NewHongBao> _factionHongBao = new List<hongBao.NewHongBao>();
    [ProtoMember(2, Name=@"factionHongBao", DataFormat = DataFormat.Default)]
    public List<hongBao.NewHongBao> factionHongBao
    {
      get { return _factionHongBao; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
