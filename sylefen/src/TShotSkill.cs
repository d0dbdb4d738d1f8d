/*
 * Defines a protobuf-net message for a skill shot: a required skillID, an optional 64-bit unitID,
 * float lists for position and direction, an int arrowSkinID and a bool special flag. Only skillID
 * is written unconditionally; the other scalars are dropped at their zero or false defaults, and
 * empty lists write nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
    [ProtoContract(Name = @"TShotSkill")]
    [Serializable]
    public class TShotSkill : IExtensible
    {
        /// <summary>
        /// Required, so a skillID of 0 is still written as the tag 1 key with a zero byte.
        /// </summary>
        private int _skillID;

        [ProtoMember(1, IsRequired = true, Name = @"skillID", DataFormat = DataFormat.TwosComplement)]
        public int skillID
        {
            get { return _skillID; }
            set { _skillID = value; }
        }

        private long _unitID;

        [ProtoMember(2, IsRequired = false, Name = @"unitID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long unitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        
        /// <summary>
        /// FixedSize stores each float in four bytes, and the list is not packed. A three-element
        /// position therefore writes three key bytes plus twelve value bytes, 15 bytes in all.
        /// </summary>
        private readonly List<float> _position = new List<float>();

        [ProtoMember(3, Name = @"position", DataFormat = DataFormat.FixedSize)]
        public List<float> position
        {
            get { return _position; }
        }

        /// <summary>
        /// Same layout as position, under tag 4. Nothing here fixes the element count of either
        /// list, so a reader may receive any count, including zero.
        /// </summary>
        private readonly List<float> _direction = new List<float>();
        
        [ProtoMember(4, Name = @"direction", DataFormat = DataFormat.FixedSize)]        
        public List<float> direction
        {
            get { return _direction; }
        }
        
        private int _arrowSkinID;
        
        [ProtoMember(5, IsRequired = false, Name = @"arrowSkinID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int arrowSkinID
        {
            get { return _arrowSkinID; }
            set { _arrowSkinID = value; }
        }
        
        private bool _special;

        [ProtoMember(6, IsRequired = false, Name = @"special", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool special
        {
            get { return _special; }
            set { _special = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
