/*
 * A protobuf-net message pairing a string key with a string value. Both are empty by default and
 * are left off the wire while empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
    [ProtoContract(Name = @"TKeyValue")]
    [Serializable]
    public class TKeyValue : IExtensible
    {
        private string _key = string.Empty;
        
        [ProtoMember(1, IsRequired = false, Name = @"key", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }
        
        private string _value = string.Empty;
        
        [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string value
        {
            get { return _value; }
            // Inside this setter, value is the implicit setter argument, not the property of the
            // same name, so the assignment stores the incoming string.
            set { _value = value; }
        }
        
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
