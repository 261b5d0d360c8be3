/*
 * Declares one protobuf-net message contract for a shop entry, with thirteen optional fields under
 * tags 1 to 13. The fields mix varint integers, four-byte floats and length-prefixed strings. Each
 * property only wraps its backing field. Every field's DefaultValue equals its initial zero or
 * empty string, so protobuf-net omits fields left at their defaults. As a result, a freshly
 * constructed entry serializes to zero bytes, and absent fields read back as zero or empty.
 */
using System;
using ProtoBuf;

namespace gamedef
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShopDefine")]
    public class ShopDefine : global::ProtoBuf.IExtensible
    {
        public ShopDefine() {}
        private uint _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _ShopName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ShopName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }
        private float _Price;
        /// <summary>
        /// Price is a four-byte float, so a value such as 0.99 is kept only to single precision,
        /// about seven significant digits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Price", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        private int _Count;
        /// <summary>
        /// Count is a signed int written as TwosComplement. Non-negative values take one to five
        /// bytes, but a negative value such as -1 is sign-extended to 64 bits and takes ten bytes,
        /// because no ZigZag encoding is applied. The same applies to tags 6, 8, 11, 12 and 13.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        private string _IconName = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"IconName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string IconName
        {
            get { return _IconName; }
            set { _IconName = value; }
        }
        private int _ConsumeType;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ConsumeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int ConsumeType
        {
            get { return _ConsumeType; }
            set { _ConsumeType = value; }
        }
        private uint _LinkID;
        /// <summary>
        /// LinkID is unsigned, so it never takes the ten-byte negative form. Values up to 127 fit
        /// in a single byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"LinkID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint LinkID
        {
            get { return _LinkID; }
            set { _LinkID = value; }
        }
        private int _GiveCount;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"GiveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int GiveCount
        {
            get { return _GiveCount; }
            set { _GiveCount = value; }
        }
        private string _Desc = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Desc", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Desc
        {
            get { return _Desc; }
            set { _Desc = value; }
        }
        private string _Tag = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"Tag", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }
        private int _ShopType;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"ShopType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int ShopType
        {
            get { return _ShopType; }
            set { _ShopType = value; }
        }
        private int _ShopSort;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"ShopSort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int ShopSort
        {
            get { return _ShopSort; }
            set { _ShopSort = value; }
        }
        private int _ShopPoint;
        /// <summary>
        /// Tag 13 still gets a one-byte key, (13 &lt;&lt; 3) | 0 = 104, whereas tags of 16 and
        /// above need two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"ShopPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int ShopPoint
        {
            get { return _ShopPoint; }
            set { _ShopPoint = value; }
        }
        /// <summary>
        /// Fields this contract does not recognise are kept here and written back out when the
        /// entry is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
