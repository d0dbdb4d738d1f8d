/*
 * Holds the optional game settings that Login carries under tag 12. Both of its integer fields are
 * omitted from the output while they are zero, and reading a message without them leaves both at
 * 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
    [ProtoContract(Name = @"TGameOptions")]
    [Serializable]
    public class TGameOptions : IExtensible
    {
        /// <summary>
        /// A TwosComplement varint with a DefaultValue of 0. Only nonzero values reach the wire, so
        /// after a read a stored 0 and an absent field cannot be told apart.
        /// </summary>
        private int _startPackageUntilAt;

        [ProtoMember(1, IsRequired = false, Name = @"startPackageUntilAt", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int startPackageUntilAt
        {
            get
            {
                return _startPackageUntilAt;
            }
            set
            {
                _startPackageUntilAt = value;
            }
        }

        /// <summary>
        /// The explicit = 0 matches the default and has no effect beyond what an uninitialized int
        /// field already gives.
        /// </summary>
        private int _lang = 0;

        [ProtoMember(2, IsRequired = false, Name = @"lang", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lang
        {
            get
            {
                return _lang;
            }
            set
            {
                _lang = value;
            }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
