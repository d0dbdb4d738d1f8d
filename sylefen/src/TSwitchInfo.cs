/*
 * Encodes a switch state as a three-field protobuf-net message: an int type, a float hp and a bool
 * attacked. Each field is omitted while it is at its zero or false default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
    [ProtoContract(Name = @"TSwitchInfo")]
    [Serializable]
    public class TSwitchInfo : IExtensible
    {
        private int _type;

        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// A FixedSize float under tag 2, taking four value bytes. An hp of exactly 0 is not
        /// written, so a reader cannot tell a zero hp from a missing one.
        /// </summary>
        private float _hp;

        [ProtoMember(2, IsRequired = false, Name = @"hp", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private bool _attacked;

        [ProtoMember(3, IsRequired = false, Name = @"attacked", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool attacked
        {
            get { return _attacked; }
            set { _attacked = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
