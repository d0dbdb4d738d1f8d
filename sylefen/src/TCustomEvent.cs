/*
 * Defines a small protobuf-net message carrying an integer type and a repeated list of integers.
 * Fields it does not declare are kept in an extension object so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
    [ProtoContract(Name = @"TCustomEvent")]
    [Serializable]
    public class TCustomEvent : IExtensible
    {
        private int _type;

        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private readonly List<int> _params = new List<int>();

        /// <summary>
        /// The @ prefix lets the C# keyword params serve as a property name, while the wire name
        /// stays params. Elements are written unpacked, one tag 2 varint each.
        /// </summary>
        [ProtoMember(2, Name = @"params", DataFormat = DataFormat.TwosComplement)]
        public List<int> @params
        {
            get { return _params; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
