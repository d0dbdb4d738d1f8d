/*
 * Describes the state of a single-mode session as a protobuf-net message with fourteen optional
 * fields. These are integers for episode, waitingField, trophies, gas amount, start map and
 * progress; bools for saved data, normal quit, revive bonus and cleared status; a float play time;
 * and an inventory of TSingleItem entries. Every scalar is left off the wire while it equals zero
 * or false, and the inventory is written as one nested message per item. Properties only store
 * into their backing fields, so no range or relation between fields is enforced here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
    [ProtoContract(Name = @"TSingleModeInfo")]
    [Serializable]
    public class TSingleModeInfo : IExtensible
    {
        private int _episode;

        [ProtoMember(1, IsRequired = false, Name = @"episode", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int episode
        {
            get { return _episode; }
            set { _episode = value; }
        }

        /// <summary>
        /// A bool is written as a one-byte varint. With a default of false, only true is sent, as
        /// key 0x10 followed by 0x01.
        /// </summary>
        private bool _hasSaveData;

        [ProtoMember(2, IsRequired = false, Name = @"hasSaveData", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool hasSaveData
        {
            get { return _hasSaveData; }
            set { _hasSaveData = value; }
        }

        private int _waitingField;

        [ProtoMember(3, IsRequired = false, Name = @"waitingField", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int waitingField
        {
            get { return _waitingField; }
            set { _waitingField = value; }
        }

        /// <summary>
        /// Readonly and created at construction, so callers can add items without a null check.
        /// Decoding appends each TSingleItem it reads.
        /// </summary>
        private readonly List<TSingleItem> _inventory = new List<TSingleItem>();

        /// <summary>
        /// Each element is a length-delimited nested message under tag 4. An item whose fields are
        /// all zero still takes two bytes: the key and a zero length.
        /// </summary>
        [ProtoMember(4, Name = @"inventory", DataFormat = DataFormat.Default)]
        public List<TSingleItem> inventory
        {
            get { return _inventory; }
        }

        private int _trophy;

        [ProtoMember(5, IsRequired = false, Name = @"trophy", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int trophy
        {
            get { return _trophy; }
            set { _trophy = value; }
        }

        private int _maxTrophy;
        
        [ProtoMember(6, IsRequired = false, Name = @"maxTrophy", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int maxTrophy
        {
            get { return _maxTrophy; }
            set { _maxTrophy = value; }
        }

        private int _needGasAmount;

        [ProtoMember(7, IsRequired = false, Name = @"needGasAmount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int needGasAmount
        {
            get { return _needGasAmount; }
            set { _needGasAmount = value; }
        }

        private bool _normalQuit;
        
        [ProtoMember(8, IsRequired = false, Name = @"normalQuit", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool normalQuit
        {
            get { return _normalQuit; }
            set { _normalQuit = value; }
        }
        
        /// <summary>
        /// A 32-bit float, written as a key followed by four value bytes, and skipped when it
        /// equals the default of 0.
        /// </summary>
        private float _playTime;

        [ProtoMember(9, IsRequired = false, Name = @"playTime", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float playTime
        {
            get { return _playTime; }
            set { _playTime = value; }
        }

        private int _startMap;

        [ProtoMember(10, IsRequired = false, Name = @"startMap", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int startMap
        {
            get { return _startMap; }
            set { _startMap = value; }
        }

        /// <summary>
        /// Stored as a plain int, so nothing here keeps it within 0 to 100; any int, including a
        /// negative one, round-trips unchanged.
        /// </summary>
        private int _progressPercent;

        [ProtoMember(11, IsRequired = false, Name = @"progressPercent", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int progressPercent
        {
            get { return _progressPercent; }
            set { _progressPercent = value; }
        }

        private bool _reviveItemBonus;

        [ProtoMember(12, IsRequired = false, Name = @"reviveItemBonus", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool reviveItemBonus
        {
            get { return _reviveItemBonus; }
            set { _reviveItemBonus = value; }
        }
        
        private bool _hasCleared;

        [ProtoMember(13, IsRequired = false, Name = @"hasCleared", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool hasCleared
        {
            get { return _hasCleared; }
            set { _hasCleared = value; }
        }

        /// <summary>
        /// Independent of trophy on the wire. The two use separate tags, 5 and 14, and each is
        /// omitted when zero.
        /// </summary>
        private int _savedTrophy;

        [ProtoMember(14, IsRequired = false, Name = @"savedTrophy", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int savedTrophy
        {
            get { return _savedTrophy; }
            set { _savedTrophy = value; }
        }

        /// <summary>
        /// Holds fields with undeclared numbers, such as a tag 15, so a read followed by a write
        /// keeps them.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
