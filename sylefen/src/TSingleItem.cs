/*
 * Pairs an itemID with an amount as a two-field protobuf-net message. It is the element type of
 * TSingleModeInfo.inventory.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
    [ProtoContract(Name = @"TSingleItem")]
    [Serializable]
    public class TSingleItem : IExtensible
    {
        private int _itemID;

        [ProtoMember(1, IsRequired = false, Name = @"itemID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }

        /// <summary>
        /// Both fields are optional with zero defaults. An item with amount 0 sends only its
        /// itemID, and one with both values zero encodes as an empty message.
        /// </summary>
        private int _amount;

        [ProtoMember(2, IsRequired = false, Name = @"amount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
