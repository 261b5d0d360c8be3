/*
 * Holds one daily task record as a protobuf-net contract with eight optional fields, keyed by tags
 * 1 to 8, plus an extension slot where the serializer keeps fields it does not recognize. The wire
 * format matches fields by tag, not by property name.
 */
#region Code Generator
using System;
using System.ComponentModel;
using ProtoBuf;

namespace gamedef
{
	[Serializable, ProtoContract(Name = @"DailyTaskDefine")]
	public class DailyTaskDefine : IExtensible
	{
		private uint _ID;
		/// <summary>
		/// Being optional with a default of 0, this field is left out of the output when it is 0,
		/// and reads back as 0 when absent.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
		public uint ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private uint _MissionID;
		[ProtoMember(2, IsRequired = false, Name = @"MissionID", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
		public uint MissionID
		{
			get { return _MissionID; }
			set { _MissionID = value; }
		}

		private int _TargetValue;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative value such as -1 takes ten bytes.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"TargetValue", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int TargetValue
		{
			get { return _TargetValue; }
			set { _TargetValue = value; }
		}
		/// <summary>
		/// Starts empty rather than null, matching the declared default "" so an unset value is not
		/// written.
		/// </summary>
		private string _Desc = string.Empty;
		[ProtoMember(4, IsRequired = false, Name = @"Desc", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Desc
		{
			get { return _Desc; }
			set { _Desc = value; }
		}
		private int _ActivityScore;
		[ProtoMember(5, IsRequired = false, Name = @"ActivityScore", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ActivityScore
		{
			get { return _ActivityScore; }
			set { _ActivityScore = value; }
		}
		private string _RewardIDs = string.Empty;
		[ProtoMember(6, IsRequired = false, Name = @"RewardIDs", DataFormat = DataFormat.Default), DefaultValue("")]
		public string RewardIDs
		{
			get { return _RewardIDs; }
			set { _RewardIDs = value; }
		}
		private string _RewardCount = string.Empty;
		[ProtoMember(7, IsRequired = false, Name = @"RewardCount", DataFormat = DataFormat.Default), DefaultValue("")]
		public string RewardCount
		{
			get { return _RewardCount; }
			set { _RewardCount = value; }
		}
		private uint _MissionType;
		[ProtoMember(8, IsRequired = false, Name = @"MissionType", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
		public uint MissionType
		{
			get { return _MissionType; }
			set { _MissionType = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// Creates the extension storage only when createIfMissing is true; otherwise it can return
		/// null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
#endregion
