namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name=@"Packet")]
	public class Packet : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}
}
