/*
 * Groups ObstacleDefine records as repeated tag 1, one nested message per obstacle, so a full
 * table loads in a single deserialize call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace gamedef
{
  [Serializable, ProtoContract(Name="ObstacleFile")]
  public class ObstacleFile : IExtensible
  {
    /// <summary>
    /// The list is readonly and getter-only, so deserialization appends into it. Merging data into
    /// an instance that already holds entries adds to them.
    /// </summary>
    private readonly List<ObstacleDefine> _Property = new List<ObstacleDefine>();
    private IExtension extensionObject;

    public ObstacleFile()
    {
    }

    [ProtoMember(1, Name="Property", DataFormat=DataFormat.Default)]
    public List<ObstacleDefine> Property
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
