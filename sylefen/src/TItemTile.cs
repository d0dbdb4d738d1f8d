/*
 * Maps a tile entry to a protobuf-net message with fields 1 through 5: integer x and y, a tileID,
 * and integer scaleX and scaleY. Every field is optional with a zero default. A tile at 0,0 with
 * tileID 0 and zero scales therefore serializes to no bytes apart from any stored unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
    [ProtoContract(Name = @"TItemTile")]
    [Serializable]
    public class TItemTile : IExtensible
    {
        /// <summary>
        /// Negative coordinates are legal ints, but as plain varints each costs ten bytes. For
        /// example, x = -1 writes a one-byte key plus ten value bytes.
        /// </summary>
        private int _x;

        [ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        private int _y;

        [ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        private int _tileID;

        [ProtoMember(3, IsRequired = false, Name = @"tileID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int tileID
        {
            get { return _tileID; }
            set { _tileID = value; }
        }

        /// <summary>
        /// Scale is an int field, so it carries only whole values. A scale of 0 is the default and
        /// is not written.
        /// </summary>
        private int _scaleX;
        
        [ProtoMember(4, IsRequired = false, Name = @"scaleX", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int scaleX
        {
            get { return _scaleX; }
            set { _scaleX = value; }
        }
 
        private int _scaleY;
        
        [ProtoMember(5, IsRequired = false, Name = @"scaleY", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int scaleY
        {
            get { return _scaleY; }
            set { _scaleY = value; }
        }
        
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
