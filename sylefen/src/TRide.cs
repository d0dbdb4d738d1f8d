/*
 * Maps a ride record to protobuf-net: an int unitID and state, a 64-bit masterID, and a repeated
 * list of 64-bit partners. The scalar fields are optional with zero defaults. The list is exposed
 * without a setter and is filled in place during reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
    [ProtoContract(Name = @"TRide")]
    [Serializable]
    public class TRide : IExtensible
    {
        private int _unitID;

        [ProtoMember(1, IsRequired = false, Name = @"unitID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int unitID
        {
            get{ return _unitID; }
            set{ _unitID = value; }
        }

        private int _state;
 
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        
        /// <summary>
        /// Written as a tag 3 varint. Because 0 is the default, a ride whose masterID is 0 writes
        /// nothing for this field.
        /// </summary>
        private long _masterID;
        
        [ProtoMember(3, IsRequired = false, Name = @"masterID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long masterID
        {
            get { return _masterID; }
            set { _masterID = value; }
        }
        
        /// <summary>
        /// Readonly so it is never null. Decoding adds to this list, so merging into an instance
        /// that already holds partners appends to them rather than replacing them.
        /// </summary>
        private readonly List<long> _partners = new List<long>();
        
        [ProtoMember(4, Name = @"partners", DataFormat = DataFormat.TwosComplement)]
        public List<long> partners
        {
            get{ return _partners; }
        }
        
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
