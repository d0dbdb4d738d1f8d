/*
 * Describes a friend link as a protobuf-net message with a bool at tag 1 and a string at tag 2. A
 * false value and the empty string equal their DefaultValue and are not written, so an absent
 * field reads back as its initializer. Unknown tags are kept through the extension object for
 * round trips.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
	[Serializable, ProtoContract(Name="TPlayerFriend")]
	public class TPlayerFriend : IExtensible
	{
		private bool _biFriend;

		private string _coupleName = string.Empty;

		private IExtension extensionObject;

		[DefaultValue(false), ProtoMember(1, IsRequired=false, Name="biFriend", DataFormat=DataFormat.Default)]
		public bool biFriend
		{
			get
			{
				return this._biFriend;
			}
			set
			{
				this._biFriend = value;
			}
		}

		[ProtoMember(2, IsRequired=false, Name="coupleName", DataFormat=DataFormat.Default), DefaultValue("")]
		public string coupleName
		{
			get
			{
				return this._coupleName;
			}
			set
			{
				this._coupleName = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
