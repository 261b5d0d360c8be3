/*
 * Wraps a list of MonsterDefine records as repeated tag 1, so a whole monster table is read or
 * written in one message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace gamedef
{
  [Serializable, ProtoContract(Name="MonsterFile")]
  public class MonsterFile : IExtensible
  {
    /// <summary>
    /// The list has no setter. protobuf-net adds each decoded record to this existing instance,
    /// which is never null.
    /// </summary>
    private readonly List<MonsterDefine> _Property = new List<MonsterDefine>();
    private IExtension extensionObject;

    public MonsterFile()
    {
    }

    [ProtoMember(1, Name="Property", DataFormat=DataFormat.Default)]
    public List<MonsterDefine> Property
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
