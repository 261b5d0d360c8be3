/*
 * Bundles PlotDefine entries as repeated tag 1, so all plot records travel in one message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace gamedef
{
  [Serializable, ProtoContract(Name="PlotFile")]
  public class PlotFile : IExtensible
  {
    /// <summary>
    /// A getter-only list that protobuf-net fills in place, so it is never null.
    /// </summary>
    private readonly List<PlotDefine> _Property = new List<PlotDefine>();
    private IExtension extensionObject;

    public PlotFile()
    {
    }

    [ProtoMember(1, Name="Property", DataFormat=DataFormat.Default)]
    public List<PlotDefine> Property
    {
      get
      {
        return this._Property;
      }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
