namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name=@"C2SMailListReq")]
	public class C2SMailListReq : global::ProtoBuf.IExtensible
	{
		private int _t;
		[ProtoMember(1, IsRequired = false, Name=@"t", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int t
		{
			get { return _t; }
			set { _t = value; }
		}
		private string _reason = "";
		[ProtoMember(2, IsRequired = false, Name=@"reason", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
