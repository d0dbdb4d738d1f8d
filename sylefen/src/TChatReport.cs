/*
 * Describes the protobuf-net message for a chat report with five fields. A 64-bit userID and a
 * nickname are always written, while message, timestamp and type are omitted when they equal their
 * defaults; properties only pass values to their backing fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
    [ProtoContract(Name = @"TChatReport")]
    [Serializable]
    public class TChatReport : IExtensible
    {
        /// <summary>
        /// A long with TwosComplement is a varint of up to ten bytes. Because the field is
        /// required, even an ID of 0 is written, as the tag 1 key followed by one zero byte.
        /// </summary>
        private long _userID;

        [ProtoMember(1, IsRequired = true, Name = @"userID", DataFormat = DataFormat.TwosComplement)]
        public long userID
        {
            get { return _userID; }
            set { _userID = value; }
        }
        
        private string _nickname;
        
        [ProtoMember(2, IsRequired = true, Name = @"nickname", DataFormat = DataFormat.Default)]
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }
        
        private string _message = string.Empty;
        
        [ProtoMember(3, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        
        /// <summary>
        /// Zero is the DefaultValue, so a report whose timestamp is left at 0 sends no tag 4, and
        /// the reader sees 0 again.
        /// </summary>
        private long _timestamp;

        [ProtoMember(4, IsRequired = false, Name = @"timestamp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        private int _type;

        [ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]        
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
